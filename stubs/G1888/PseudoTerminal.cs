// Stand-in for an instrument's RS232 port: a pseudo-terminal pair in raw mode, whose master side a stand-in reads and
// writes while the program opens the other side as its COM port (Mono's SerialPort does so only with modemlines.c
// preloaded). The G1888 and 35900 stand-ins both compile this file.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace SerialLine
{
    internal static class PseudoTerminal
    {
        /// <summary>
        /// Opens a pair and has serve answer on its master side, on a thread of its own, until the stand-in is disposed;
        /// returns the master side and gives the path of the other side. The line stays up while the program closes and
        /// opens its side (a reboot, a reconnection); with that side closed, reading fails, so serve is called again a
        /// moment later.
        /// </summary>
        public static FileStream Open(out string path, Action<Stream> serve, Func<bool> disposed)
        {
            FileStream master = new FileStream("/dev/ptmx", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            int fd = (int)master.SafeFileHandle.DangerousGetHandle();
            if (grantpt(fd) != 0 || unlockpt(fd) != 0)
            {
                throw new IOException("No pseudo-terminal available.");
            }
            byte[] termios = new byte[256];
            tcgetattr(fd, termios);
            cfmakeraw(termios);
            tcsetattr(fd, 0, termios);
            path = Marshal.PtrToStringAnsi(ptsname(fd));
            new Thread(() =>
            {
                while (!disposed())
                {
                    try
                    {
                        serve(master);
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(100);
                    }
                }
            }) { IsBackground = true }.Start();
            return master;
        }

        /// <summary>
        /// Links the name (a COM port name such as /dev/ttyUSB0, which Mono's SerialPort.GetPortNames lists) to the
        /// path of the pair's other side, replacing what had that name.
        /// </summary>
        public static void Link(string path, string name)
        {
            File.Delete(name);
            if (symlink(path, name) != 0)
            {
                throw new IOException("Cannot link " + name + " to " + path + ".");
            }
        }

        /// <summary>
        /// The rest of a stand-in program's run: given a COM port name, links the stand-in's serial line under it; prints
        /// "ready", waits until standard input ends and removes the link.
        /// </summary>
        public static void RunUntilInputEnds(Func<string> openSerialLine, string name)
        {
            if (name != null)
            {
                Link(openSerialLine(), name);
            }
            Console.WriteLine("ready");
            while (Console.In.ReadLine() != null)
            {
            }
            if (name != null)
            {
                File.Delete(name);
            }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int symlink(string target, string name);

        [DllImport("libc", SetLastError = true)]
        private static extern int grantpt(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int unlockpt(int fd);

        [DllImport("libc")]
        private static extern IntPtr ptsname(int fd);

        [DllImport("libc")]
        private static extern int tcgetattr(int fd, byte[] termios);

        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);

        [DllImport("libc")]
        private static extern int tcsetattr(int fd, int when, byte[] termios);
    }
}
