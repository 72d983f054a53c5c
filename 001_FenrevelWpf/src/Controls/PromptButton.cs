namespace Fenrevel.Wpf.Controls;

/// <summary>A button that can be clicked in a <see cref="Prompt"/>.</summary>
public class PromptButton {
	/// <summary>Creates a button with set properties.</summary>
	public PromptButton(string name) => Name = name;

	/// <summary>Creates a button with set properties.</summary>
	public PromptButton(string name, object? result) : this(name) => Result = result;

	/// <summary>The identifier of the button.</summary>
	public string AutomationId { get; set; } = string.Empty;

	/// <summary>The name of the button defining the text shown on the button.</summary>
	public string Name { get; }

	/// <summary>The result of the dialog if the button is clicked.</summary>
	public object? Result { get; }

	/// <summary>Whether the button is the button that should be pressed when the enter key is pressed.</summary>
	public bool IsDefault { get; set; }

	/// <summary>Whether the button is the button that should be pressed when the escape key is pressed.</summary>
	public bool IsCancel { get; set; }
}
