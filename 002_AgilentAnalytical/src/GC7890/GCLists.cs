using System;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Display texts of the instrument's ids. A text is the string resource named after the id;
	/// an id without one shows its name.
	/// </summary>
	public static class GCLists
	{
		public static class ALSRunStateIds
		{
			public static string Display(ALSRunStateEnum id)
			{
				return GCLists.Display(id);
			}
		}

		public static class ConnectionIds
		{
			public static string Display(PneumaticConnectionEnum id)
			{
				return GCLists.Display(id);
			}
		}

		internal static string Display(Enum id)
		{
			string name = id.ToString();
			return u18N.ResourceManager.GetString(name, u18N.Culture) ?? name;
		}
	}
}
