/*
 * Restricts a text box to a dotted IPv4 address of up to four octets. Typing is checked one octet
 * at a time and sets MoveNext when an octet can hold no more digits. OnTextChanged then moves the
 * selection to the next octet. Tab, Shift+Tab, period and Backspace move between octets through
 * MoveToNextOctet and MoveToPreviousOctet, which select the target octet. Losing focus rebuilds
 * four octets, filling empty ones with '0'.
 */
using System.Globalization;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Fenrevel.Wpf.Controls;

/// <summary>A text box that accepts an IP address.</summary>
public sealed class IPTextBox: TextBox {
	public IPTextBox() {
		DataObject.AddPastingHandler(this, TextPasted);
		MaxLength = 15;
	}

	/// <summary>
	/// Set during preview input and read by OnTextChanged, so the jump happens only after the typed
	/// character is in Text.
	/// </summary>
	private bool MoveNext { get; set; }

	protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
		base.OnPreviewTextInput(e);
		if (e.Text.Any(IsInvalidChar)) {
			e.Handled = true;
			return;
		}
		if (e.Text.Contains('.') && !CanAddNewOctet(Text)) {
			e.Handled = true;
			return;
		}
		string newText;
		if (SelectionLength > 0) {
			newText = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.Text);
		} else {
			newText = Text.Insert(CaretIndex, e.Text);
		}
		if (!string.IsNullOrEmpty(newText)) {
			// Checks the octet at the caret in the new text: after '25', typing '3' gives '253',
			// which is kept and moves on, while typing '6' gives 256 and is blocked.
			string octet = GetOctet(newText, GetOctetIndex(newText, CaretIndex));
			if (int.TryParse(octet, NumberStyles.Integer, CultureInfo.CurrentCulture, out int octetValue)) {
				if (octetValue > 255 || octet.Length > 3) {
					e.Handled = true;
					return;
				}
				// An octet moves on at three digits, or at two when any further digit would exceed
				// 255: '26' moves on, but '25' waits for a possible third digit.
				if (octet.Length == 3 || octet.Length == 2 && octetValue > 25) {
					MoveNext = true;
				}
			}
		}
	}

	protected override void OnTextChanged(TextChangedEventArgs e) {
		if (MoveNext) {
			MoveNext = false;
			MoveToNextOctet(true);
		}
		base.OnTextChanged(e);
	}

	protected override void OnPreviewKeyDown(KeyEventArgs e) {
		base.OnPreviewKeyDown(e);
		switch (e.Key) {
		case Key.Tab: {
			int octetIndex = GetOctetIndex(Text, CaretIndex);
			if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift)) {
				if (octetIndex > 0) {
					MoveToPreviousOctet();
					e.Handled = true;
				}
			} else if (octetIndex < 3) {
				MoveToNextOctet(true);
				e.Handled = true;
			}
			break;
		}
		case Key.Decimal:
		case Key.OemPeriod: {
			// The period key only moves on when the current octet has digits, and the key is
			// handled in both cases, so a dot is never typed directly.
			if (!string.IsNullOrEmpty(GetOctet(Text, GetOctetIndex(Text, CaretIndex)))) {
				MoveToNextOctet(true);
			}
			e.Handled = true;
			break;
		}
		case Key.Back: {
			if (SelectionLength > 0) {
				// Deleting a selection that holds a dot is blocked unless the selection is the
				// whole text, so the octet structure stays intact.
				if (SelectionLength != Text.Length && SelectedText.Contains('.')) {
					e.Handled = true;
				}
			} else {
				int previousCaretIndex = CaretIndex - 1;
				// Backspacing onto a dot keeps the dot: an empty current octet gets a '0', and the
				// caret moves before the dot. The key is left unhandled, so the deletion continues
				// from there.
				if (previousCaretIndex != -1 && Text[previousCaretIndex] == '.') {
					if (string.IsNullOrEmpty(GetOctet(Text, GetOctetIndex(Text, CaretIndex)))) {
						Text = Text.Insert(CaretIndex, "0");
					}
					CaretIndex = previousCaretIndex;
				}
			}
			break;
		}
		}
	}

	protected override void OnLostFocus(RoutedEventArgs e) {
		string octet1 = GetOctet(Text, 0);
		string octet2 = GetOctet(Text, 1);
		string octet3 = GetOctet(Text, 2);
		string octet4 = GetOctet(Text, 3);
		octet1 = string.IsNullOrEmpty(octet1) ? "0" : octet1;
		octet2 = string.IsNullOrEmpty(octet2) ? "0" : octet2;
		octet3 = string.IsNullOrEmpty(octet3) ? "0" : octet3;
		octet4 = string.IsNullOrEmpty(octet4) ? "0" : octet4;
		Text = $"{octet1}.{octet2}.{octet3}.{octet4}";
		base.OnLostFocus(e);
	}

	private void TextPasted(object sender, DataObjectPastingEventArgs e) {
		if (e.DataObject.GetData(typeof(string)) is string pastedText) {
			if (pastedText.Any(IsInvalidChar)) {
				e.CancelCommand();
				return;
			}
			string newText;
			if (SelectionLength > 0) {
				newText = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, pastedText);
			} else {
				newText = Text.Insert(CaretIndex, pastedText);
			}
			// A paste is kept only when the full resulting text parses as an IP address and, as
			// in typing, each of its octets is a number up to 255.
			if (!IPAddress.TryParse(newText, out _) || !newText.Split('.').All(octet => byte.TryParse(octet, out _))) {
				e.CancelCommand();
			}
		}
	}

	private void MoveToNextOctet(bool addOctet = false) {
		int octetIndex = GetOctetIndex(Text, CaretIndex);
		if (octetIndex == 3) {
			return;
		}
		// The octet being left gets a '0' if it is empty.
		if (string.IsNullOrEmpty(GetOctet(Text, GetOctetIndex(Text, CaretIndex)))) {
			Text = Text.Insert(CaretIndex, "0");
		}
		int octetCount = Text.Count(c => c == '.');
		// When the caret's octet is the last one present, a dot is appended to create the next
		// octet.
		if (addOctet && octetIndex >= octetCount) {
			Text += ".";
		}
		int octetListIndex = 0;
		// Dots that are not found default to Text.Length. Because octet k ends at dot k, the next
		// octet runs from dotIndexes[k]+1 to dotIndexes[k+1]: in '1.22.3' with the caret in octet
		// 0, dots are [1,4,6,6] and '22' is selected.
		int[] dotIndexes = [Text.Length, Text.Length, Text.Length, Text.Length];
		for (int i = 0; i < Text.Length; i++) {
			if (Text[i] == '.') {
				dotIndexes[octetListIndex++] = i;
				if (octetListIndex == 4) {
					break;
				}
			}
		}
		int selectLength = dotIndexes[octetIndex + 1] - dotIndexes[octetIndex] - 1;
		// An empty next octet gives a length of zero, so one character is selected instead.
		if (selectLength <= 0) {
			selectLength = 1;
		}
		Select(dotIndexes[octetIndex] + 1, selectLength);
	}

	private void MoveToPreviousOctet() {
		int octetIndex = GetOctetIndex(Text, CaretIndex);
		if (octetIndex == 0) {
			return;
		}
		if (string.IsNullOrEmpty(GetOctet(Text, GetOctetIndex(Text, CaretIndex)))) {
			Text = Text.Insert(CaretIndex, "0");
		}
		int octetListIndex = 1;
		// Here dotIndexes[k] is the position just before octet k, with -1 for the start. In
		// '10.20.30' with the caret in octet 2, this gives [-1,2,5,8], and '20' (start 3, length
		// 2) is selected.
		int[] dotIndexes = [-1, Text.Length, Text.Length, Text.Length];
		for (int i = 0; i < Text.Length; i++) {
			if (Text[i] == '.') {
				dotIndexes[octetListIndex++] = i;
				if (octetListIndex == 4) {
					break;
				}
			}
		}
		Select(dotIndexes[octetIndex - 1] + 1, dotIndexes[octetIndex] - dotIndexes[octetIndex - 1] - 1);
	}

	private static bool IsInvalidChar(char c) => !char.IsDigit(c) && c != '.';

	private static bool CanAddNewOctet(string text) => text.Count(c => c == '.') < 3;

	/// <summary>
	/// Counts the dots before the caret, so a caret right after a dot belongs to the following
	/// octet.
	/// </summary>
	private static int GetOctetIndex(string text, int caretIndex) => text[..caretIndex].Count(c => c == '.');

	private static string GetOctet(string text, int octetIndex) {
		string[] octets = text.Split('.');
		// An octet index past the last octet yields an empty string.
		return octets.Length <= octetIndex ? string.Empty : octets[octetIndex];
	}
}
