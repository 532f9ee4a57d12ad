using System.Collections.Generic;
using System.Configuration.Install;
using System.ComponentModel;
using System.Security.Permissions;


namespace Agilent.Analytical.Drivers.LanteNor
{
  /// <summary>
  /// Provides local set-up functions for the .Net service interface to the Ag7697CM.
  /// This class inherits from .Net Installer and provides the
  /// asynchronous event notification UrlACL.
  /// </summary>
  [RunInstallerAttribute(true)]
  public class WSInstaller : Installer
  {
    /// <summary>
    /// Installs the event delivery defaults on top of the base installer steps.
    /// </summary>
    [SecurityPermissionAttribute(SecurityAction.Demand)]
    public override void Install(System.Collections.IDictionary savedState)
    {

      base.Install(savedState);

      /* Throws an exception
       */
      EventPort.ACL = EventPort.DefaultACL;

      /* Clears any exception and writes the registry
       */
      EventPort.Port = EventPort.DefaultPort;

    }

    [SecurityPermissionAttribute(SecurityAction.Demand)]
    public override void Commit(System.Collections.IDictionary savedState)
    {
      base.Commit(savedState);
    }

    [SecurityPermissionAttribute(SecurityAction.Demand)]
    public override void Rollback(System.Collections.IDictionary savedState)
    {
      base.Rollback(savedState);
    }

    /// <summary>
    /// Only the base uninstall runs; the registry value and URL ACL are left in place.
    /// </summary>
    [SecurityPermissionAttribute(SecurityAction.Demand)]
    public override void Uninstall(System.Collections.IDictionary savedState)
    {
      base.Uninstall(savedState);
    }
  }

}
