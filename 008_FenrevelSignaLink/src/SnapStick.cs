using System.Collections.Generic;
using System;
using System.IO.Ports;
using System.Management;


namespace Fenrevel.SignaLink
{
    /// <summary>
    /// Finds the radio USB stick among serial ports.
    /// </summary>
    public static class SnapStick
    {
        private const string SNAPSTICK_200 = "PID_9090";
        private const string SNAPSTICK_220 = "PID_6001";
        private const string VENDOR_FTDI = "VID_0403";

        /// <summary>
        /// Lists ports that could be opened and closed again; ports in use or failing to open are
        /// left out.
        /// </summary>
        public static List<string> AvaliableComPorts()
        {
            List<string> ports = new List<string>();

            foreach (var comPort in System.IO.Ports.SerialPort.GetPortNames())
            {
                try
                {
                    SerialPort p = new SerialPort(comPort);

                    p.Open();
                    if (p.IsOpen)
                    {
                        p.Close();
                        ports.Add(comPort);
                    }
                }
                catch (Exception)
                {
                    
        }
            }
            return ports;

        }
    }
}
