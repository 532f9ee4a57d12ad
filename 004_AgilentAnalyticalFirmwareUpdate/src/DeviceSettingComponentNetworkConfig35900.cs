/*
 * Adapts the network control to 35900 firmware releases. LoadNetworkSettings copies the address,
 * gateway, mask, status and DHCP flag from the connected Updateable35900Device into the form.
 * SetNetworkConfig passes the edited values and the DHCP flag to
 * FirmwareRelease35900.SetNetworkConfiguration and returns its result.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentNetworkConfig35900 : DeviceSettingComponentNetworkConfig
    {

        public DeviceSettingComponentNetworkConfig35900(FirmwareRelease35900 device)
            : base(device)
        {}

        protected override void LoadNetworkSettings()
        {
            FirmwareRelease35900 afm = this.FirmwareRelease as FirmwareRelease35900;
            // Requires the release to be a FirmwareRelease35900 whose connected device is an
            // Updateable35900Device.
            Updateable35900Device monDev = afm.ConnectedDevice as Updateable35900Device;
            LoadedIPAddress = monDev.Address;
            LoadedGateway = monDev.IPv4GatewayAddress;
            LoadedSubnetMask = monDev.IPv4SubnetMask;
            LoadedNetworkStatus = monDev.IPv4Status;
            DHCPEnabled = monDev.DHCPEnabled;
        }

        protected override bool SetNetworkConfig()
        {
            FirmwareRelease35900 afm = this.FirmwareRelease as FirmwareRelease35900;
            return afm.SetNetworkConfiguration(LoadedIPAddress, LoadedGateway, LoadedSubnetMask, DHCPEnabled);
        }
    }
}
