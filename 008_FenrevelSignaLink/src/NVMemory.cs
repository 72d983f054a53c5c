/*
 * Holds the display texts for device alarm and trouble conditions, grouped into an alarm list and
 * a trouble list. It also holds two nonvolatile parameter IDs and the wireless channel numbers.
 */
namespace Fenrevel.SignaLink
{
    public static class DeviceErrors
    {
        public const string WTXM_Alarm = "WTX-M Alarm/Supervisory";
        public const string WTXM_EOLR = "WTX-M EOLR";
        public const string WTXM_CommunicationError = "WTX-M Communication Error";
        public const string WTXM_Tamper = "WTX-M Tamper";
        public const string WTXM_LowBattery = "WTX-M Low Battery";
        public const string WR1_CommunicationError = "WR1 Communication Error";
        public const string WR2_CommunicationError = "WR2 Communication Error";
        public const string WR3_CommunicationError = "WR3 Communication Error";
        public const string WR1_Tamper = "WR1 Tamper";
        public const string WR2_Tamper = "WR2 Tamper";
        public const string WR3_Tamper = "WR3 Tamper";
        public const string WR1_LowBattery = "WR1 Low Battery";
        public const string WR2_LowBattery = "WR2 Low Battery";
        public const string WR3_LowBattery = "WR3 Low Battery";
        public const string WR1_Firmware_Compatibility = "WR1 Firmware Incompatible";
        public const string WR2_Firmware_Compatibility = "WR2 Firmware Incompatible";
        public const string WR3_Firmware_Compatibility = "WR3 Firmware Incompatible";
        public const string WTXM_Firmware_Compatibility = "WTX-M Firmware Incompatible";
        public const string WSS_Setup_Mode = "WSS System - Setup Mode";

        /// <summary>
        /// Alarms has one entry. WSS_Setup_Mode appears in neither this list nor Troubles, so a
        /// lookup in these arrays does not find it.
        /// </summary>
        public readonly static string[] Alarms = new string[]
        { 
            WTXM_Alarm
        };

        /// <summary>
        /// Seventeen trouble texts: four for the WTX-M, then the communication, tamper, low battery
        /// and firmware texts for WR1 to WR3, and the WTX-M firmware text last.
        /// </summary>
        public readonly static string[] Troubles = new string[]
        {
            WTXM_EOLR,
            WTXM_CommunicationError,
            WTXM_Tamper,
            WTXM_LowBattery,
            WR1_CommunicationError,
            WR2_CommunicationError,
            WR3_CommunicationError,
            WR1_Tamper,
            WR2_Tamper,
            WR3_Tamper,
            WR1_LowBattery,
            WR2_LowBattery,
            WR3_LowBattery,
            WR1_Firmware_Compatibility,
            WR2_Firmware_Compatibility,
            WR3_Firmware_Compatibility,
            WTXM_Firmware_Compatibility
        };
    }

    public enum NVParams
    {
        /// <summary>
        /// The values are set explicitly and are not sequential.
        /// </summary>
        Channel = 4,
        DeviceName = 8,
    }
    public enum WirelessChannel
    {
        /// <summary>
        /// Each member's value equals its suffix, Ch_0 = 0 to Ch_13 = 13, so a cast between int and
        /// channel keeps the number.
        /// </summary>
        Ch_0,
        Ch_1,
        Ch_2,
        Ch_3,
        Ch_4,
        Ch_5,
        Ch_6,
        Ch_7,
        Ch_8,
        Ch_9,
        Ch_10,
        Ch_11,
        Ch_12,
        Ch_13,
    }
}
