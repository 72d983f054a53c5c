/*
 * Holds values read from the JSON settings file, currently only the discovery timeout.
 */
namespace Fenrevel.Wss.SetupTool.Features.Shared;

internal class AppSettings
{
    public int DiscoveryTimeout { get; set; }
}
