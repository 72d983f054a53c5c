using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Fenrevel.Wpf.Controls;

/// <summary>Shows a dialog with a configurable message and buttons.</summary>
public sealed partial class Prompt {
	private Prompt(Window? owner, string text, string caption, params PromptButton[] buttons) {
		Text = text;
		Caption = caption;
		Buttons = buttons.ToObservableCollection();
		WindowStartupLocation = WindowStartupLocation.CenterOwner;
		// Falls back to a default owner so CenterOwner still has a window to centre on.
		Owner = owner ?? this.GetDefaultOwner();
		InitializeComponent();
		// Default and cancel flags are applied after loading, once the template has created the
		// buttons; only the first flagged button of each kind counts.
		Loaded += (_, _) => {
			this.GetDescendents()
				.OfType<Button>()
				.Where(button => button.DataContext.Cast<PromptButton>()?.IsDefault ?? false)
				.Take(1)
				.ForEach(button => button.IsDefault = true);
			this.GetDescendents()
				.OfType<Button>()
				.Where(button => button.DataContext.Cast<PromptButton>()?.IsCancel ?? false)
				.Take(1)
				.ForEach(button => button.IsCancel = true);
			// Preset to the cancel button's result, or the first button's if none cancels, so
			// closing without a click still returns that value.
			Result = this.GetDescendents()
				.OfType<Button>()
				.Where(button => button.IsCancel)
				.Concat(this.GetDescendents().OfType<Button>())
				.Select(button => button.DataContext.Cast<PromptButton>())
				.FirstOrDefault(promptButton => promptButton != null)?
				.Result;
		};
	}

	public string Text { get; }

	public string Caption { get; }

	public IEnumerable<PromptButton> Buttons { get; }

	private object? Result { get; set; }

	/// <summary>Shows a dialog with a configurable message and buttons.</summary>
	public static object? Show(Window? owner, string text, string caption, params PromptButton[] buttons) {
		Prompt prompt = new(owner, text, caption, buttons);
		// Result is read only after the modal dialog closes.
		_ = prompt.ShowDialog();
		return prompt.Result;
	}

	/// <summary>Shows a dialog with a configurable message and an "OK" button.</summary>
	public static object? Show(Window? owner, string text, string caption) => Show(owner, text, caption, PromptButtons.Ok());

	/// <summary>Shows a dialog with a configurable message and buttons.</summary>
	public static object? Show(string text, string caption, params PromptButton[] buttons) => Show(null, text, caption, buttons);

	/// <summary>Shows a dialog with a configurable message and an "OK" button.</summary>
	public static object? Show(string text, string caption) => Show(text, caption, PromptButtons.Ok());

	private void OnButtonClick(object sender, RoutedEventArgs e) {
		// Each button's data context is the PromptButton it was generated from by the item
		// template.
		PromptButton button = (PromptButton)((Button)sender).DataContext;
		Result = button.Result;
		Close();
	}
}
