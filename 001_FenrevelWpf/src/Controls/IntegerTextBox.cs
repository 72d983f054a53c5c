/*
 * Limits a text box to unsigned whole numbers: typed and pasted text must be all digits, spaces
 * are blocked at key-down, and an empty box becomes '0' when it loses focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Fenrevel.Wpf.Controls;

/// <summary>A text box that accepts an integer.</summary>
public sealed class IntegerTextBox: TextBox {
	public IntegerTextBox() {
		DataObject.AddPastingHandler(this, OnTextPasted);
		// Space is blocked at key-down, apart from the digit check in OnPreviewTextInput.
		PreviewKeyDown += (_, e) => e.Handled = e.Key == Key.Space;
	}

	protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
		base.OnPreviewTextInput(e);
		e.Handled |= !e.Text.All(char.IsDigit);
	}

	protected override void OnLostFocus(RoutedEventArgs e) {
		if (string.IsNullOrEmpty(Text)) {
			Text = "0";
		}
		base.OnLostFocus(e);
	}

	private static void OnTextPasted(object sender, DataObjectPastingEventArgs e) {
		if (e.DataObject.GetData(typeof(string)) is not string pastedText || !pastedText.All(char.IsDigit)) {
			e.CancelCommand();
		}
	}
}
