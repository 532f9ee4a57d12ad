/*
 * Declares a contract with a parameterless regraph request, a readable and settable sticky flag,
 * and a read-only display name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using DevExpress.XtraCharts;
namespace Agilent.Analytical.UIShared
{
    public interface IGraphClient
    {
        void RegraphRequest();
        bool IsSticky { get; set; }
        String DisplayName { get; }
    }
}
