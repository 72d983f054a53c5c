/*
 * Shared enums for firmware update results and the kinds of IPC message.
 */
namespace Fenrevel.SignaLink
{
    public enum SnapFirmwareResult
    {
        Complete = 3,
        Error = 4
    }
    /// <summary>
    /// IPC message types
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Values run 0 to 12 in this order and are sent as numbers, as no enum converter is set.
        /// </summary>
        Error,
        Connected,
        Command,
        Response,
        Heartbeat,
        BroadcastCommand,
        BroadcastResponse,
        Disconnected,
        FirmwareUpdateStart,
        FirmwareUpdateProgress,
        FirmwareUpdateComplete,
        ReadErrors,
        Close
    }
}
