/*
 * Declares the antenna types, the command names sent to devices, and the two host-side interfaces
 * the communicator depends on: one gives file paths and one does logging.
 */
namespace Fenrevel.SignaLink
{
    public enum AntennaType
    {
        Internal,
        External,
        /// <summary>
        /// Unknown has value 2; Embedded shares value 0 with Internal, so the two compare equal.
        /// </summary>
        Unknown,
        // The setup tool reads a raw 0 from readAntenna as the embedded antenna, which is the
        // internal one.
        Embedded = Internal
    }
    /// <summary>
    /// Each value is the exact command word sent to the script at the start of a Command message,
    /// so its text, casing included, is what matters. Names and values do not always agree:
    /// ReadWR1Compatibility sends readWR1FirmCompat, while ReadWTXMCompatibility sends
    /// readWTXMCompatibility.
    /// </summary>
    public static class DeviceCommands
    {
        public const string EnableSetupMode = "enableSetupMode";
        public const string DisableSetupMode = "disableSetupMode";
        public const string ReadSetupReadyStatus = "readSetupReadyStatus";
        public const string ReadSignalStrengths = "readSignalStrengths";
        public const string ReadSystemNodeNumber = "readsystemNodenumber";
        public const string EnableMaintenanceMode = "enableMaintenanceMode";
        public const string DisableMaintenanceMode = "disableMaintenanceMode";
        public const string readWTXMMaintenanceStatus = "readWTXMMaintStatus";
        public const string readWR1MaintenanceStatus = "readWR1MaintStatus";
        public const string readWR2MaintenanceStatus = "readWR2MaintStatus";
        public const string readWR3MaintenanceStatus = "readWR3MaintStatus";
        public const string readMaintenanceStatus = "readMaintReadyStatus";
        public const string readMaintenanceEnabledStatus = "readMaintEnabledStatus";
        public const string SetWR1MacAddress = "setWR1MAC";
        public const string SetWR2MacAddress = "setWR2MAC";
        public const string SetWR3MacAddress = "setWR3MAC";
        public const string SetWTXMMacAddress = "setWTXMMAC";
        public const string SetWRXRMacAddress = "setWRXRMAC";
        public const string ClearWR1MacAddress = "clearWR1MAC";
        public const string ClearWR2MacAddress = "clearWR2MAC";
        public const string ClearWR3MacAddress = "clearWR3MAC";
        public const string ReadWR1MacAddress = "readWR1MAC";
        public const string ReadWR2MacAddress = "readWR2MAC";
        public const string ReadWR3MacAddress = "readWR3MAC";
        public const string ReadWTXMacAddress = "readWTXMMAC";
        public const string ReadWRXRMacAddress = "readWRXRMAC";
        public const string ReadAllMacAddresses = "readAllMACs";
        public const string ReadAntennaType = "readAntenna";
        public const string SetAntennaInternal = "setAntennaF";
        public const string SetAntennaExternal = "setAntennaUFL";
        public const string ReadWR1Battery = "readWR1battpercentage";
        public const string ReadWR2Battery = "readWR2battpercentage";
        public const string ReadWR3Battery = "readWR3battpercentage";
        public const string ReadWTXBattery = "readWTXMbattpercentage";
        public const string ReadUnlockCode = "readUnlockCode";
        public const string ForceDeviceLock = "forceOTAlock";
        public const string ReadWR1Compatibility = "readWR1FirmCompat";
        public const string ReadWR2Compatibility = "readWR2FirmCompat";
        public const string ReadWR3Compatibility = "readWR3FirmCompat";
        public const string ReadWTXMCompatibility = "readWTXMCompatibility";
        public const string ClearSWRevFlags = "ClearSWRevFlags";
        public const string ClearMaintenanceFlags = "clearMaintReadyFlags";
        public const string ClearUserDefNV = "ClearUserDefNV";
        public const string Reboot = "reboot";
    }
    /// <summary>
    /// Interface to provide file system paths
    /// </summary>
    public interface IApplicationFilesystem
    {
        /// <summary>
        /// Passed to Python as the first script argument; a null value becomes an empty argument.
        /// </summary>
        string SnapPythonScriptPath { get; }
        /// <summary>
        /// When this is null, Start logs an error, raises Error and launches nothing.
        /// </summary>
        string PythonExecutablePath { get; }
        /// <summary>
        /// The file that EventLogger appends every entry to.
        /// </summary>
        string LogFilePath { get; }
        /// <summary>
        /// Used as a folder: Start combines it with the license file name it is given.
        /// </summary>
        string LicenseFilePath { get; }
    }
    /// <summary>
    /// PythonCommunicator logs script stderr lines, start-up details and script errors through
    /// this.
    /// </summary>
    public interface ILogger
    {
        void LogInfo(string info);
        void LogError(string error);
        void LogException(System.Exception ex);
    }
}
