using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.Principal;

namespace Agilent.Analytical.Drivers.LanteNor
{
	/// <summary>
	/// An exception type thrown if an error occurs while reading the asynchronous
    /// event delivery port in the Windows Registry
	/// </summary>
    public class EventPortException : System.Exception
    {
        /// <summary>
        /// msg and errorCode are dropped, so Message falls back to the base default text.
        /// </summary>
        public EventPortException(string msg, int errorCode)
        {}
    }

	/// <summary>
	/// Manage the port used for asynchronous event data delivery
	/// </summary>
	public static class EventPort
	{
#region Private implementation

        /// <summary>
        /// Value 2 matches HttpServiceConfigUrlAclInfo in HTTP_SERVICE_CONFIG_ID, the URL ACL
        /// configuration the set and delete calls use.
        /// </summary>
        private const int HttpServiceConfigUrlAclInfo = 2;
        /// <summary>
        /// Value 2 is the flag passed to HttpInitialize and HttpTerminate, which must match each
        /// other.
        /// </summary>
        private const int HTTP_INITIALIZE_CONFIG = 2;

        /// <summary>
        /// Registry.GetValue and SetValue need the full hive name; Clear opens the same key
        /// relative to LocalMachine.
        /// </summary>
        private static string keyName = @"HKEY_LOCAL_MACHINE\SOFTWARE\agilent\LanteNor";
        private static string valueName = "EventPort";

        struct HTTPAPI_VERSION
        {
            public HTTPAPI_VERSION(short maj, short min) {Major = maj; Minor = min;}
            short Major;
            short Minor;
        };

        enum HTTP_SERVICE_CONFIG_ID:int
        {
            HttpServiceConfigIPListenList = 0,
            HttpServiceConfigSSLCertInfo,
            HttpServiceConfigUrlAclInfo,
            HttpServiceConfigMax
        };

         
        public struct HTTP_SERVICE_CONFIG_SSL_KEY
        {

          public IntPtr pIpPort;
        };

        /// <summary>
        /// Fields must stay in the native order, because the structure is marshalled field by
        /// field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct HTTP_SERVICE_CONFIG_SSL_PARAM
        {
            public int            SslHashLength;
            public IntPtr         pSslHash;
            public Guid           AppId;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string         pSslCertStoreName;
            public UInt32         DefaultCertCheckMode;
            public int            DefaultRevocationFreshnessTime;
            public int            DefaultRevocationUrlRetrievalTimeout;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string         pDefaultSslCtlIdentifier;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string         pDefaultSslCtlStoreName;
            public UInt32         DefaultFlags;
        };

        struct HTTP_SERVICE_CONFIG_SSL_SET
        {
            public HTTP_SERVICE_CONFIG_SSL_KEY    KeyDesc;
            public HTTP_SERVICE_CONFIG_SSL_PARAM  ParamDesc;
        };

        struct HTTP_SERVICE_CONFIG_IP_LISTEN_QUERY
        {
            public int      AddrCount;
            public IntPtr     AddrList;
        };

        struct HTTP_SERVICE_CONFIG_URLACL_KEY 
        { 
            [MarshalAs(UnmanagedType.LPWStr)]
            public string UrlPrefix; 
        }
        
        /// <summary>
        /// Sddl is the security descriptor string that grants access to the URL prefix.
        /// </summary>
        struct HTTP_SERVICE_CONFIG_URLACL_PARAM { [MarshalAs(UnmanagedType.LPWStr)] public string Sddl; }
        
        struct HTTP_SERVICE_CONFIG_URLACL_SET { public HTTP_SERVICE_CONFIG_URLACL_KEY Key; public HTTP_SERVICE_CONFIG_URLACL_PARAM Param; }

        public enum HTTP_SERVICE_CONFIG_QUERY_TYPE 
        {
          HttpServiceConfigQueryExact = 0,
          HttpServiceConfigQueryNext = 1,
          HttpServiceConfigQueryMax = 2
        };
        
        public struct HTTP_SERVICE_CONFIG_SSL_QUERY
        {
          public HTTP_SERVICE_CONFIG_QUERY_TYPE QueryDesc;
          public HTTP_SERVICE_CONFIG_SSL_KEY    KeyDesc;
          public uint dwToken;
        };
        
        struct HTTP_SERVICE_CONFIG_URLACL_QUERY
        {
          public HTTP_SERVICE_CONFIG_QUERY_TYPE QueryDesc;
          public HTTP_SERVICE_CONFIG_URLACL_KEY KeyDesc;
          public uint dwToken;
        };

        /* DLL import API entry points ***********************************************************/

        [DllImportAttribute("httpapi.dll", EntryPoint = "HttpSetServiceConfiguration", ExactSpelling = true)]
        private static extern int HttpSetServiceConfigurationAcl(
            IntPtr mustBeZero, int configID,        // used to identify which operation (set/get etc)
            [In] ref HTTP_SERVICE_CONFIG_URLACL_SET configInfo, int configInfoLength, IntPtr mustBeZero2);

        [DllImportAttribute("httpapi.dll", EntryPoint = "HttpDeleteServiceConfiguration", ExactSpelling = true)]
        private static extern int HttpDeleteServiceConfigurationAcl(
            IntPtr mustBeZero, int configID,
            [In] ref HTTP_SERVICE_CONFIG_URLACL_SET configInfo, int configInfoLength, IntPtr mustBeZero2);

        [DllImport ("httpapi.dll",SetLastError=true)]
        static extern UInt32 
        HttpQueryServiceConfiguration(
            IntPtr ServiceIntPtr,
            HTTP_SERVICE_CONFIG_ID ConfigId,
            IntPtr pInputConfigInfo,
            int InputConfigInfoLength,
            IntPtr pOutputConfigInfo,
            int OutputConfigInfoLength,
            out int pReturnLength, [Optional] IntPtr pOverlapped
        );

        [DllImport("httpapi.dll")]
        static extern int HttpInitialize(HTTPAPI_VERSION version, int flags, IntPtr mustBeZero);

        [DllImport("httpapi.dll")]
        static extern int HttpTerminate(int flags, IntPtr mustBeZero);



#endregion

#region Public interface

        /// <summary>
        /// Turns a Win32 error code into an exception message that names the failed function.
        /// </summary>
        private static System.Exception getException(string fcn, int errorCode)
        {
            return new System.Exception(string.Format("{0} failed: {1}", fcn, getWin32ErrorMessage(errorCode)));
        }

        /// <summary>
        /// A URL prefix that, when matched with "LOCALHOST", identifies the URL that the
        /// event delivery protocol uses.
        /// </summary>
        public static string UrlPrefix { get { return string.Format( "http://+:{0}/LanteNorEvent/", Port); } }

        /// <summary>
        /// Resolves an account name to its SID and builds a DACL granting generic execute, for
        /// example D:(A;;GX;;;S-1-5-32-545).
        /// </summary>
        private static string createSddl(string account)
        {
            string sid =  new NTAccount(account).Translate(typeof(SecurityIdentifier)).ToString();
            return string.Format("D:(A;;GX;;;{0})", sid); 
        }

		/// <summary>
		/// Returns a value indicating whether the LanteNor has its asynchronous
		/// event delivery port fully defined
		/// </summary>
		public static bool IsDefined
		{
			get 
			{
				// Only the presence of the value is checked, not whether it holds a valid port.
				object port = Registry.GetValue(keyName, valueName, null);
				if (port == null) return false;
				else return true;
			}
		}

        private static string getWin32ErrorMessage(int errorCode)
        {
            int hrForErrorCode = HRESULT_FROM_WIN32(errorCode);
            System.Exception e = Marshal.GetExceptionForHR(hrForErrorCode);
            return e.Message;
        }
        /// <summary>
        /// Builds an HRESULT from a Win32 code with facility 7 and the failure bit set, for example
        /// 5 becomes 0x80070005; zero and negative values pass through unchanged.
        /// </summary>
        private static int HRESULT_FROM_WIN32(int errorCode)
        {
            if (errorCode <= 0) return errorCode;

            return (int)((uint)(((0xffff & (uint)(errorCode)) | (((uint)(7)) << 16)) | 0x80000000));
        }

		/// <summary>
		/// Returns the port used for asynchronous event delivery, or the default
		/// port if the EventPort registry setting has not been created
		/// </summary>
		public static UInt16 Port
		{
			get 
			{
				object port = Registry.GetValue(keyName, valueName, null);
				if (port == null)
				{
					return DefaultPort;
				}
                // The value is stored as a DWord, so it boxes as Int32; narrowing to UInt16 drops
                // the high bits.
                Int32 portNum = (Int32) port;
				return (UInt16)portNum;
            }

            set 
            {
              string acl;

              try
              {
                // Reads the ACL under the old URL before the port changes, because the URL ACL is
                // keyed on the prefix that contains the port.
                acl = ACL;
              }
              catch (Exception)
              {
                acl = null;
              }             
              Microsoft.Win32.Registry.SetValue(keyName, valueName, value, RegistryValueKind.DWord);

              /* Throws an exception
               */
              if (!String.IsNullOrEmpty(acl))
              {
                // Writes the saved ACL again under the new port's URL prefix; errors here reach
                // the caller.
                ACL = acl;
              }


              try
              {
                // IIS7 does not seem to need the following
                if (Environment.OSVersion.Version < new Version(6, 0))
                {
                  // add firewall rule 

                  NetFwTypeLib.INetFwMgr fwMgr = GetFirewallManager();

                  foreach (NetFwTypeLib.INetFwOpenPort port2 in fwMgr.LocalPolicy.CurrentProfile.GloballyOpenPorts)
                  {
                    if (port2.Name == "LanteNorEvent")
                    {
                      port2.Port = value;
                      port2.Scope = NetFwTypeLib.NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
                      port2.Protocol = NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;
                      // Updating the existing LanteNorEvent entry ends the setter, so no duplicate
                      // entry is added.
                      return;
                    }
                  }

                  Type type = Type.GetTypeFromProgID("HNetCfg.FWOpenPort");
                  NetFwTypeLib.INetFwOpenPort p = Activator.CreateInstance(type) as NetFwTypeLib.INetFwOpenPort;
                  p.Name = "LanteNorEvent";
                  p.Port = value;
                  p.Scope = NetFwTypeLib.NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
                  p.Protocol = NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;
                  fwMgr.LocalPolicy.CurrentProfile.GloballyOpenPorts.Add(p);
                }
                
              }
              catch (Exception)
              {

              }
            }
		}

        public static void Clear()
		{
			try
			{
        // The ACL is removed before the registry value, while Port still gives the configured
        // prefix; errors are ignored.
        ACL = null;
			}
			catch (Exception)
			{
			}

			RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\agilent\LanteNor", true);
			if (localKey != null) 
			{
				// Passing false means a missing value raises no error.
				localKey.DeleteValue(valueName, false);
				localKey.Close();
			}

		}

    /// <summary>
      /// Returns the URL access list used for asynchronous event delivery, or a
      /// default one if it is not configured already.
      /// </summary>
      public static string DefaultACL
      {
        get 
          { 
            try 
          { 
            return ACL; 
          } 
        catch (Exception) 
          { 
            // Falls back to granting generic execute to the Everyone group when the ACL cannot be
            // read.
            return @"D:(A;;GX;;;WD)"; 
          }
      }
    }

    /// <summary>
    /// Returns the default port that the Melretor uses for asynchronous event delivery
    /// </summary>
    public static UInt16 DefaultPort 
    { 
      get 
      { 
        return 4879; 
      } 
    }

    /// <summary>
    /// Gets the current URL access list
    /// </summary>
    public static string ACL 
      { 
        get
          {
            HTTPAPI_VERSION trialTimeVersion = new HTTPAPI_VERSION(1, 0);

            // Every successful HttpInitialize is paired with HttpTerminate in the finally block.
            int err = HttpInitialize(trialTimeVersion, 2, IntPtr.Zero);
            if (err != 0) throw getException("QueryServiceConfig", err);
                    
            try
            { 
              HTTP_SERVICE_CONFIG_URLACL_KEY inputConfigInfo = new HTTP_SERVICE_CONFIG_URLACL_KEY();
              HTTP_SERVICE_CONFIG_URLACL_QUERY query = new HTTP_SERVICE_CONFIG_URLACL_QUERY();
              inputConfigInfo.UrlPrefix = UrlPrefix;
              query.QueryDesc = HTTP_SERVICE_CONFIG_QUERY_TYPE.HttpServiceConfigQueryExact;
              query.KeyDesc = inputConfigInfo;
              query.dwToken = 0;
              int len = Marshal.SizeOf(typeof(HTTP_SERVICE_CONFIG_URLACL_QUERY));

              IntPtr pQueryIn = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(HTTP_SERVICE_CONFIG_URLACL_QUERY)));
              Marshal.StructureToPtr(query, pQueryIn, false);
              // A zero-length first call gets error 122, insufficient buffer, and returns the
              // needed size in j2.
              IntPtr pQueryOut = Marshal.AllocCoTaskMem(0);

              int j2 = 0;
              len = Marshal.SizeOf(query);
              err = (int)HttpQueryServiceConfiguration(IntPtr.Zero, EventPort.HTTP_SERVICE_CONFIG_ID.HttpServiceConfigUrlAclInfo, pQueryIn, Marshal.SizeOf(query), pQueryOut, j2, out j2, IntPtr.Zero);
              if (122 == err)
              {
                Marshal.FreeCoTaskMem(pQueryOut);
                // The second call uses a buffer of the size reported by the first call.
                pQueryOut = Marshal.AllocCoTaskMem(Convert.ToInt32((uint) j2));
                err = (int)HttpQueryServiceConfiguration(IntPtr.Zero, EventPort.HTTP_SERVICE_CONFIG_ID.HttpServiceConfigUrlAclInfo, pQueryIn, Marshal.SizeOf(query), pQueryOut, j2, out j2, IntPtr.Zero);
              }

              if (err != 0) throw getException("HttpSetServiceConfigurationAcl", err);
              
              // Reads the output buffer as a key plus SDDL pair; the same layout is used to set
              // the ACL.
              return ((HTTP_SERVICE_CONFIG_URLACL_SET)Marshal.PtrToStructure(pQueryOut, typeof(HTTP_SERVICE_CONFIG_URLACL_SET))).Param.Sddl;

            }
            finally
            {
              err = HttpTerminate(2, IntPtr.Zero);
              // Throwing here replaces any exception or return value from the try block.
              if (err != 0) throw getException("HttpTerminate", err);
            }  
          }
        set
          {
            HTTP_SERVICE_CONFIG_URLACL_SET config = new HTTP_SERVICE_CONFIG_URLACL_SET();
            HTTPAPI_VERSION trialTimeVersion = new HTTPAPI_VERSION(1, 0);
            int err = HttpInitialize(trialTimeVersion, 2, IntPtr.Zero);
            if (err != 0) throw getException("HttpInitialize", err);

            try
            { 
              config.Key.UrlPrefix = UrlPrefix;
              config.Param.Sddl = value;

              /* Delete any existing entry (which may not exist and 
               * generate an error) and setup the 'LOCALHOST' prefix.
               */
              err = HttpDeleteServiceConfigurationAcl(IntPtr.Zero, 2, ref config, Marshal.SizeOf(typeof(HTTP_SERVICE_CONFIG_URLACL_SET)), IntPtr.Zero);
              // ignore possible error code here

              if (!String.IsNullOrEmpty(value))
              {
                err = HttpSetServiceConfigurationAcl(IntPtr.Zero, 2, ref config, Marshal.SizeOf(typeof(HTTP_SERVICE_CONFIG_URLACL_SET)), IntPtr.Zero);
                if (err != 0) throw getException("HttpSetServiceConfigurationAcl", err);
              }

            }
            finally
            {
              err = HttpTerminate(2, IntPtr.Zero);
              if (err != 0) throw getException("HttpTerminate", err);
            }
          }
      }

      /// <summary> 
      /// The class identifier for FirewallManager 
      /// </summary> 
      private const string CLSID_FIREWALL_MANAGER = "{304CE942-6E39-40D8-943A-B913C40C9CD4}";

      /// <summary> 
      /// Create the FirewallManager object 
      /// </summary> 
      private static NetFwTypeLib.INetFwMgr GetFirewallManager()
      {
        Type objectType = Type.GetTypeFromCLSID(new Guid(CLSID_FIREWALL_MANAGER));
        return Activator.CreateInstance(objectType) as NetFwTypeLib.INetFwMgr;
      }

      /// <summary>
      /// Queries the Windows Firewall (if running) to determine whether the
      /// LanteNorEvent port (EventPort.Port) is blocked. Returns false if blocking
      /// is enabled by not the LanteNorEvent port.
      /// </summary>
      /// <returns>True if the LanteNorEvent port is blocked</returns>
      public static bool BlockedByWindowsFirewall()
      {
        /* MonoDevelop thinks that System.Windows.Forms.Application is not a valid assembly
         * for some reason.
         */
        return BlockedByWindowsFirewall(System.Windows.Forms.Application.StartupPath);
      }

      /// <summary>
      /// Queries the Windows Firewall (if running) to determine whether the
      /// port assigned to the image represented by the parameter is blocked.
      /// </summary>
      /// <param name="processImageFileName">A program for which to evaluate the
      /// Windows Firewall</param>
      /// <returns>True if inbound data is blocked.</returns>
      public static bool BlockedByWindowsFirewall(string processImageFileName)
      {
        NetFwTypeLib.INetFwMgr fwMgr = GetFirewallManager();
        object allowed;
        object restricted;
        // With the firewall off nothing is blocked.
        if (!fwMgr.LocalPolicy.CurrentProfile.FirewallEnabled) return false;
        
        string name = null;

        // If several applications match, the last one's name wins; with none, name stays null.
        foreach (NetFwTypeLib.INetFwAuthorizedApplication ap in fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications)
        {
          if (ap.ProcessImageFileName == processImageFileName)
          {
            name = ap.Name;
          }
        }
        fwMgr.IsPortAllowed( name, NetFwTypeLib.NET_FW_IP_VERSION_.NET_FW_IP_VERSION_V4,
          (int)Port, null, NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP , out allowed, out restricted);

        // Blocked whenever IsPortAllowed reports the TCP port is not allowed for IPv4.
        if ((bool)allowed) return false; else return true;
      }

 #endregion
	}


}
