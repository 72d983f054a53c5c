/*
 * WPF control that shows RTF text. Each new value of the Text dependency property is copied into
 * the inner RichTextBox's Rtf. Clicked links are opened through the shell's default handler.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace Fenrevel.Install.UserInterface
{
    public partial class RichTextFormatControl
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(RichTextFormatControl), new FrameworkPropertyMetadata(null, OnTextChanged));

        public RichTextFormatControl()
        {
            InitializeComponent();
            RichTextBox.LinkClicked += (sender, e) => Process.Start(new ProcessStartInfo(e.LinkText) { UseShellExecute = true });
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>
        /// Static callback from the property metadata; d is the control whose Text changed, and a
        /// null value is passed on as null.
        /// </summary>
        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RichTextFormatControl)d).RichTextBox.Rtf = e.NewValue?.ToString();
        }
    }
}
