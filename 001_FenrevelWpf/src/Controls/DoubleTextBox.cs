/*
 * Restricts a text box to signed decimal numbers in the current culture. Typed and pasted input is
 * checked against the text it would produce, and leaving the box completes partial entries.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Fenrevel.Wpf.Controls;

/// <summary>A text box that accepts a double.</summary>
public sealed class DoubleTextBox: TextBox {
	public DoubleTextBox() => DataObject.AddPastingHandler(this, OnTextPasted);

	protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
		base.OnPreviewTextInput(e);
		if (e.Text.Any(IsInvalid)) {
			e.Handled = true;
			return;
		}
		// These checks run on the text as it would be after insertion: a leading separator, a
		// minus after the first character or a second separator each blocks the input. For
		// example, typing '-' at caret 2 of '12' gives '12-' and is blocked.
		string newText = GetNewText(e.Text);
		e.Handled |= newText.StartsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, false, CultureInfo.CurrentCulture);
		e.Handled |= newText.Skip(1).Any(c => c == '-');
		e.Handled |= newText.Count(c => c == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]) > 1;
	}

	protected override void OnLostFocus(RoutedEventArgs e) {
		// Leaving the box completes partial values: empty or '-' becomes '0', '1.' becomes '1.0',
		// and '.5' becomes '0.5' when '.' is the separator.
		if (Text == "-" || string.IsNullOrEmpty(Text)) {
			Text = "0";
		}
		if (Text.EndsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, false, CultureInfo.CurrentCulture) || Text.Length == 0) {
			Text += "0";
		}
		if (Text.StartsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, false, CultureInfo.CurrentCulture) || Text.Length == 0) {
			Text = Text.Insert(0, "0");
		}
		base.OnLostFocus(e);
	}

	private void OnTextPasted(object sender, DataObjectPastingEventArgs e) {
		if (e.DataObject.GetData(typeof(string)) is not string pastedText
		 || pastedText.Any(IsInvalid)
		 || pastedText.Skip(1).Any(c => c == '-')) {
			e.CancelCommand();
			return;
		}
		string textAfterPaste = GetNewText(pastedText);
		// Unlike typing, a paste must leave text that parses as a double, so the paste is
		// cancelled when the result has two separators or a sign that is not in front.
		if (textAfterPaste.Length > 0 && !double.TryParse(textAfterPaste, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out _)) {
			e.CancelCommand();
		}
	}

	private string GetNewText(string insertedText) {
		string result = Text;
		// With a selection, the inserted text replaces it from SelectionStart onward; otherwise it
		// goes in at the caret.
		int indexToInsert = SelectionLength > 0 ? SelectionStart : CaretIndex;
		if (SelectionLength > 0) {
			result = result.Remove(SelectionStart, SelectionLength);
		}
		return result.Insert(indexToInsert, insertedText);
	}

	private static bool IsInvalid(char c) => !char.IsDigit(c) && c != '-' && c != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
}
