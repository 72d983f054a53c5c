namespace Fenrevel.Wss.SetupTool.ViewModels;

/// <summary>
/// The radio channels, numbered as the devices and the stick take them (setChannel i&lt;n&gt;).
/// Channel 4 is the one that the tool and the devices start on.
/// </summary>
internal enum WirelessChannel
{
    Wf981sFreqAgile0 = 1,
    Wf981sFreqAgile1,
    Wf981sFreqAgile2,
    Wf981sFreqAgile3,
    Wf981sFreqAgile4,
    Wf981sFreqAgile5,
    Wf981sFreqAgile6,
    Wf981sFreqAgile7,
    Wf981sFreqAgile8,
    Wf981sFreqAgile9,
    Wf981sFreqAgile10,
    Wf981sFreqAgile11,
    Wf981sFreqAgile12,
    WATCHPOINT_MM_CHANNEL = Wf981sFreqAgile3
}
