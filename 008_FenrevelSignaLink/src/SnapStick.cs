using System.Collections.Generic;
using System;
using System.IO.Ports;
using System.Linq;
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
        public static List<string> AvailableComPorts()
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

        /// <summary>
        /// The port of the first stick found (FTDI vendor, SNAP Stick 200 or 220 product) that can
        /// be opened, or null. The FENREVEL_SNAPSTICK_PORT setting names the port instead, for a
        /// machine whose stick the helper script stands in for.
        /// </summary>
        public static string DiscoverPort()
        {
            var setting = Environment.GetEnvironmentVariable("FENREVEL_SNAPSTICK_PORT");
            if (setting != null)
                return setting;
            if (!OperatingSystem.IsWindows())
                return null;

            var ports = AvailableComPorts();
            using var searcher = new ManagementObjectSearcher($"SELECT Name, DeviceID FROM Win32_PnPEntity WHERE DeviceID LIKE '%{VENDOR_FTDI}%'");
            foreach (var device in searcher.Get())
            {
                var id = device["DeviceID"]?.ToString() ?? "";
                var name = device["Name"]?.ToString() ?? "";
                // The port name stands in brackets at the end of the device name, e.g. "USB Serial Port (COM3)".
                var port = ports.FirstOrDefault(p => name.EndsWith($"({p})"));
                if ((id.Contains(SNAPSTICK_200) || id.Contains(SNAPSTICK_220)) && port != null)
                    return port;
            }
            return null;
        }
    }
}
