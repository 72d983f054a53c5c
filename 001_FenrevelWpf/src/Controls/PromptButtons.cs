using System.Collections.Generic;
using Fenrevel.Localization;

namespace Fenrevel.Wpf.Controls;

/// <summary>Contains instances defining buttons for a prompt to show.</summary>
public sealed class PromptButtons(IEnumerable<PromptButton> buttons): List<PromptButton>(buttons) {
	/// <summary>Creates a default "OK" button.</summary>
	public static PromptButton[] Ok() => [new PromptButton(Resources.Ok, true) { IsDefault = true }];

	/// <summary>Creates a default "Yes" and "No" button set.</summary>
	public static PromptButton[] YesNo() => [
		new PromptButton(Resources.Yes, true) { IsDefault = true },
		new PromptButton(Resources.No, false),
	];

	/// <summary>Creates a default "Yes", "No", and "Cancel" button set.</summary>
	public static PromptButton[] YesNoCancel() => [
		.. YesNo(),
		new PromptButton(Resources.Cancel, null) { IsCancel = true },
	];
}
