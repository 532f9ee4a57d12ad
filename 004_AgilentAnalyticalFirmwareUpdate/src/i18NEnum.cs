using System;
using System.Resources;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Shows enum values in the current UI language: the text stored under the value's name in
    /// the given resources, or the name itself when the resources hold none.
    /// </summary>
    public class i18NEnum<T> where T : struct
    {
        private readonly ResourceManager m_resourceManager;

        public i18NEnum(ResourceManager resourceManager)
        {
            m_resourceManager = resourceManager;
        }

        public string Display(T value)
        {
            string name = value.ToString();
            string text = null;
            try
            {
                text = m_resourceManager.GetString(name);
            }
            catch (MissingManifestResourceException)
            {
            }
            return string.IsNullOrEmpty(text) ? name : text;
        }
    }
}
