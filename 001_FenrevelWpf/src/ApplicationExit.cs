using System;
using System.Diagnostics;
using Fenrevel.Core.App;

namespace Fenrevel.Wpf;

/// <summary>
/// Encapsulates shutdown of WPF application.
/// </summary>
public sealed class ApplicationExit : IApplicationExit
{
    /// <inheritdoc />
    public event EventHandler? Cleanup;

    /// <summary>
    /// Lets the subscribers clean up, then ends the process.
    /// </summary>
    public void Exit()
    {
        Cleanup?.Invoke(this, EventArgs.Empty);
        Process.GetCurrentProcess().Kill();
    }
}
