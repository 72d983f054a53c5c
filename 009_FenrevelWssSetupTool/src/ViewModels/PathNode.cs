/*
 * Holds one named node of a path with an incoming and an outgoing link quality text; both quality
 * setters go through SetProperty, while Name is a plain auto-property.
 */
using Fenrevel.Wpf;

namespace Fenrevel.Wss.SetupTool.ViewModels
{
    internal class PathNode : BindableBase
    {
        private string _linkQuality;
        private string _outQuality;

        public string Name { get; set; }

        public string LinkQuality
        {
            get => _linkQuality;
            set => SetProperty(ref _linkQuality, value);
        }

        public string OutLinkQuality
        {
            get => _outQuality;
            set => SetProperty(ref _outQuality, value);
        }
    }
}
