/*
 * Lists licensable features, each with a fixed numeric value.
 */
namespace Fenrevel.Licensing
{
    /// <summary>
    /// Numbering starts at 1, so the default value 0 names no feature.
    /// </summary>
    public enum Features
    {
        PFCPanels = 1,
        IPAPPanels = 2,
        P6500 = 3,
        KeypadUnlimited = 4
    }
}
