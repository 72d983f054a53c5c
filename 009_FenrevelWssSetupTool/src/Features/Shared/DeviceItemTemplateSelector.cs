/*
 * Picks the item template for a device in a list by whether the device is paired. Both templates
 * are looked up as resources from the container element.
 */
using System.Windows;
using System.Windows.Controls;
using Fenrevel.Wss.SetupTool.ViewModels;

namespace Fenrevel.Wss.SetupTool.Features.Shared;

internal class DeviceItemTemplateSelector : DataTemplateSelector
{
    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
        // Items that are not BaseDevice, or containers that are not FrameworkElement, fall through
        // to null, which leaves WPF's default template selection in place.
        if (container is FrameworkElement element && item is BaseDevice device)
        {
            if (device.IsPaired)
            {
                // FindResource searches up the element tree and throws if the key is not found
                // anywhere.
                return element.FindResource("PairedDeviceTemplate") as DataTemplate;
            }
            else
            {
                return element.FindResource("RootDeviceTemplate") as DataTemplate;
            }
        }

        return null;
    }
}
