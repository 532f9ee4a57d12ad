/*
 * Describes how to reach an instrument, with one subclass per transport. SSH takes an address, TCP
 * takes an address and a port, and RS232 takes a COM port and a baud rate. Each value is set once
 * in the constructor and is only read after that; no value is checked. ConnectionArgs holds
 * nothing itself. It is the common type that connection controls keep in m_connectionArgs and
 * later test with type checks to choose a connect path.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class ConnectionArgs { }

    public class ConnectionArgsSSH : ConnectionArgs
    {
        private string addr = string.Empty;

        public string Address
        {
            get
            {
                return this.addr;
            }
        }

        public ConnectionArgsSSH(string address)
        {
            addr = address;
        }
    }

    public class ConnectionArgsTCP : ConnectionArgs
    {
        private string ipAddr = string.Empty;
        private int portNum = 0;

        public string IPAddress
        {
            get
            {
                return this.ipAddr;
            }
        }

        public int PortNumber
        {
            get
            {
                return this.portNum;
            }
        }

        public ConnectionArgsTCP(string ipAddress, int portNumber)
        {
            ipAddr = ipAddress;
            portNum = portNumber;
        }
    }

    public class ConnectionArgsRS232 : ConnectionArgs
    {
        private int baud = 0;
        private string com = string.Empty;
        public int Baud
        {
            get
            {
                return this.baud;
            }
        }

        public string COMPort
        {
            get
            {
                return this.com;
            }
        }

        public ConnectionArgsRS232(string comPort, int baudSpeed)
        {
            com = comPort;
            baud = baudSpeed;
        }
    }
}
