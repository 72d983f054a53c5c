/*
 * Keeps a WPF text box to a dotted address of three two-digit hex octets, such as 0A.1B.2C.
 * OnPreviewTextInput filters typed characters and sets MoveNext when an octet fills, so that
 * OnTextChanged can move on once the text has changed; OnTextChanged then upper-cases the text and
 * keeps the caret and selection. OnPreviewKeyDown handles Tab, Shift+Tab, period, Backspace and
 * Space. A paste is checked against the whole resulting text, and losing focus pads each octet to
 * two digits. MoveToNextOctet and MoveToPreviousOctet select the target octet and fill an empty
 * octet with 00 when the caret leaves it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Fenrevel.Wss.SetupTool.Controls;

public sealed class MacAddressTextBox : TextBox
{
    public MacAddressTextBox()
    {
        // Registers TextPasted so that a paste is judged by the full text it would produce, not
        // character by character.
        DataObject.AddPastingHandler(this, TextPasted);
        MaxLength = 15;
    }

    /// <summary>
    /// Set when typing completes the second digit of the first or second octet. OnTextChanged
    /// clears it and moves to the next octet once the new character is in Text.
    /// </summary>
    private bool MoveNext { get; set; }

    protected override void OnPreviewTextInput(TextCompositionEventArgs e)
    {
        base.OnPreviewTextInput(e);

        // Any character other than 0-9, a-f, A-F or '.' rejects the whole input.
        if (e.Text.Any(IsInvalidChar))
        {
            e.Handled = true;
            return;
        }
        else if (e.Text.Contains('.') && !CanAddNewOctet(Text))
        {
            // A period is refused once two dots exist, so no more than three octets can form.
            e.Handled = true;
            return;
        }

        // Previews the text as it would look after this input, replacing any selection.
        var newText = GetNewText();
        if (!String.IsNullOrEmpty(newText))
        {
            // The octet index is the number of dots left of the caret. For example, "0A.1" with
            // the caret at 4 gives index 1.
            int octetIndex = GetOctetIndex(newText, CaretIndex);

            var octet = GetOctet(newText, octetIndex);

            // The last octet stops at two digits. Typing D after "0A.1B.2C" makes that octet
            // "2CD", length 3, so the character is swallowed.
            if (octetIndex == 2 && octet.Length == 3)
            {
                e.Handled = true;
            }
            else if (octetIndex < 2 && octet.Length == 2)
            {
                // The character is let through, and the jump is deferred until OnTextChanged has
                // seen the new text.
                MoveNext = true;
            }
            else if (octet.Length > 2)
            {
                // Prevent > 2 hex chars
                e.Handled = true;
                // The extra character is dropped rather than carried into the next octet; the
                // caret just moves to select the next octet.
                MoveToNextOctet(addOctet: true);
            }
        }

        string GetNewText()
        {
            // Determine if text will be overwritten
            if (SelectionLength > 0)
            {
                return Text
                    .Remove(SelectionStart, SelectionLength)
                    .Insert(SelectionStart, e.Text);
            }
            else
            {
                return Text.Insert(CaretIndex, e.Text);
            }
        }
    }

    protected override void OnTextChanged(TextChangedEventArgs e)
    {
        // The flag is cleared before the move because MoveToNextOctet assigns Text, which runs
        // this method again.
        if (this.MoveNext)
        {
            this.MoveNext = false;
            MoveToNextOctet(addOctet: true);
        }

        // Maintain caret position across text changes
        if (SelectedText.Length == 0)
        {
            var caretIndex = this.CaretIndex;
            // Assigning Text moves the caret, so the caret index is saved and restored around the
            // upper-casing.
            Text = Text.ToUpper();
            CaretIndex = caretIndex;
        }
        else
        {
            var selectionStart = this.SelectionStart;
            var selectionLength = this.SelectedText.Length;
            var caretIndex = this.CaretIndex;
            Text = Text.ToUpper();
            CaretIndex = caretIndex;
            // Re-selects the same range so that an active selection survives the upper-casing.
            Select(selectionStart, selectionLength);
        }

        base.OnTextChanged(e);
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        base.OnPreviewKeyDown(e);

        switch (e.Key)
        {
            case Key.Tab:
            {
                var octetIndex = GetOctetIndex(Text, CaretIndex);
                // The key is marked handled only when there is an octet to move to. From the first
                // octet (Shift+Tab) or the last (Tab), it is left alone so focus can leave the
                // box.
                if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                {
                    // Shift+Tab jumps to the previous octet
                    if (octetIndex <= 0) break;
                    MoveToPreviousOctet();
                    e.Handled = true;
                }
                else
                {
                    // Tab jumps to the next octet
                    if (octetIndex >= 2) break;
                    MoveToNextOctet(addOctet: true);
                    e.Handled = true;
                }
            }
            break;

            case Key.Decimal:
            case Key.OemPeriod:
            {
                var octetIndex = GetOctetIndex(Text, CaretIndex);
                // An empty current octet blocks the move, so a period cannot leave an empty octet
                // behind.
                if (!string.IsNullOrEmpty(GetOctet(Text, octetIndex)))
                {
                    // Period moves to the next octet instead of being typed
                    MoveToNextOctet(addOctet: true);
                }
                // Handled in every case, so a period is never typed as a character.
                e.Handled = true;
            }
            break;

            case Key.Back:
            {
                if (SelectionLength > 0)
                {
                    // Backspace runs normally on a selection of the whole text or one with no dot.
                    // A selection that spans a dot is blocked so the separators stay.
                    if (SelectionLength == Text.Length || !SelectedText.Contains('.')) break;

                    e.Handled = true;
                }
                else
                {
                    // With the caret at 0 the index is -1, and the check is skipped.
                    var previousCaretIndex = this.CaretIndex - 1;
                    // If character to the left is a period, insert 0 into an empty octet & move to prev
                    if (previousCaretIndex != -1 && Text[previousCaretIndex] == '.')
                    {
                        // Example: for "0A." with the caret at 3, a 0 goes into the empty octet,
                        // then the caret moves left of the dot. The key is not marked handled.
                        if (String.IsNullOrEmpty(GetOctet(Text, GetOctetIndex(Text, CaretIndex))))
                        {
                            this.Text = Text.Insert(CaretIndex, "0");
                        }

                        this.CaretIndex = previousCaretIndex;
                        return;
                    }
                }
            }
            break;

            case Key.Space:
                // Spaces are never accepted.
                e.Handled = true;
                break;
        }
    }

    protected override void OnLostFocus(RoutedEventArgs e)
    {
        // Pad individual octets if shorter than 2 chars
        var octet1 = GetOctet(Text, 0);
        var octet2 = GetOctet(Text, 1);
        var octet3 = GetOctet(Text, 2);
        // Empty or missing octets become 00 and single digits get a leading 0, so "A.1B" becomes
        // "0A.1B.00".
        octet1 = String.IsNullOrEmpty(octet1) ? "00" : octet1;
        octet2 = String.IsNullOrEmpty(octet2) ? "00" : octet2;
        octet3 = String.IsNullOrEmpty(octet3) ? "00" : octet3;
        if (octet1.Length == 1)
        {
            octet1 = $"0{octet1}";
        }
        if (octet2.Length == 1)
        {
            octet2 = $"0{octet2}";
        }
        if (octet3.Length == 1)
        {
            octet3 = $"0{octet3}";
        }

        // The text is rebuilt from the first three octets only.
        Text = $"{octet1}.{octet2}.{octet3}";

        base.OnLostFocus(e);
    }

    protected override void OnManipulationCompleted(ManipulationCompletedEventArgs e)
    {
        base.OnManipulationCompleted(e);
    }

    private void TextPasted(object sender, DataObjectPastingEventArgs e)
    {
        var pastedText = e.DataObject.GetData(typeof(string)) as string;
        // A paste with no string content is not cancelled here.
        if (pastedText != null)
        {
            // Cancel paste if invalid chars
            if (pastedText.Any(IsInvalidChar))
            {
                e.CancelCommand();
                return;
            }

            // Cancel paste if entire text isn't 6 hex in 3 octets
            string newText = SelectionLength > 0
                ? Text
                    .Remove(SelectionStart, SelectionLength)
                    .Insert(SelectionStart, pastedText)
                : Text.Insert(CaretIndex, pastedText);
            var dotCount = newText.Count(c => c == '.');
            // The result must have exactly two dots and eight characters in all, as in 0A.1B.2C.
            // Lower case is accepted because OnTextChanged upper-cases it.
            if (dotCount != 2 || newText.Length != 8)
            {
                e.CancelCommand();
            }
        }
    }

    /// <summary>
    /// Moves the caret to the next octet
    /// </summary>
    private void MoveToNextOctet(bool addOctet = false)
    {
        var octetIndex = GetOctetIndex(Text, CaretIndex);
        // From the last octet there is nowhere to move.
        if (octetIndex == 2) return;
        if (String.IsNullOrEmpty(GetOctet(Text, GetOctetIndex(Text, CaretIndex))))
        {
            // Add 0's to empty octets when moving off of them
            Text = Text.Insert(CaretIndex, "00");
        }
        var octetsCount = Text.Count(c => c == '.');
        // With addOctet, a trailing dot is added when the caret's octet is the last one so far, so
        // "0A" becomes "0A." and a next octet exists.
        if (addOctet && octetIndex >= octetsCount)
        {
            Text += ".";
        }

        // A dot that is not found defaults to Text.Length, which ends the following octet at the
        // end of the text.
        var dotIndexes = new int[] { Text.Length, Text.Length, Text.Length };
        var dotCount = 0;

        for (int i = 0; i < Text.Length; i++)
        {
            if (Text[i] == '.')
            {
                dotIndexes[dotCount++] = i;
                // Stops at three dots so the array bounds hold.
                if (dotCount == 3) break;
            }
        }

        // Example: "0A.1B" with the caret in octet 0 gives dots at 2 and 5 (the length), size
        // 5-2-1=2, and selects "1B". An empty trailing octet gives size 0, which is raised to 1.
        var size = dotIndexes[octetIndex + 1] - dotIndexes[octetIndex] - 1;
        if (size <= 0) size = 1;
        Select(dotIndexes[octetIndex] + 1, size);
    }

    /// <summary>
    /// Moves the caret to the previous octet
    /// </summary>
    private void MoveToPreviousOctet()
    {
        var octetIndex = GetOctetIndex(Text, CaretIndex);
        if (octetIndex == 0) return;
        if (String.IsNullOrEmpty(GetOctet(Text, GetOctetIndex(Text, CaretIndex))))
        {
            // Add 0's to empty octets when moving off of them
            Text = Text.Insert(CaretIndex, "00");
        }
        // Slot -1 stands for a dot before octet 0, so slot k holds the dot before octet k+1. For
        // "0A.1B" the slots are -1,2,5, and moving back from octet 1 selects from 0 with length 2,
        // which is "0A".
        var dotIndexes = new int[] { -1, Text.Length, Text.Length };
        var dotCount = 1;

        for (int i = 0; i < Text.Length; i++)
        {
            if (Text[i] == '.')
            {
                dotIndexes[dotCount++] = i;
                if (dotCount == 3) break;
            }
        }
        Select(dotIndexes[octetIndex - 1] + 1, dotIndexes[octetIndex] - dotIndexes[octetIndex - 1] - 1);
    }

    private static bool IsInvalidChar(char c)
        => !Char.IsDigit(c) && c != '.' &&
           ((c < 'a' || c > 'f') && (c < 'A' || c > 'F'));

    private static bool CanAddNewOctet(string text)
    {
        return text.Count(c => c == '.') < 2;
    }

    private static int GetOctetIndex(string text, int caretIndex)
    {
        // Counts the dots before the caret. caretIndex must lie in 0..text.Length, or the range
        // throws.
        return text[..caretIndex].Count(x => x == '.');
    }

    private static string GetOctet(string text, int octetIndex)
    {
        var octets = text.Split('.');
        // An index past the last octet returns an empty string, which callers treat the same as an
        // empty octet.
        if (octets.Length <= octetIndex) return string.Empty;
        return octets[octetIndex];
    }
}
