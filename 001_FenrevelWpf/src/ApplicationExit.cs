using System.Diagnostics;
using Fenrevel.Core.App;

namespace Fenrevel.Wpf;

/// <summary>
/// Encapsulates shutdown of WPF application.
/// </summary>
public sealed class ApplicationExit : IApplicationExit
{
    /// <inheritdoc />
    public void Exit() => Process.GetCurrentProcess().Kill();
}
