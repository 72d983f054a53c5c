/*
 * Mirrors the text of an attached password box into a two-way bindable dependency property, and
 * mirrors that property back into the box. Typing raises the box's change event, whose handler
 * writes the property. Writing the property, from either side, runs the static callback, which
 * copies the value into the box only when the texts differ. So a change that starts in the box
 * stops after one round instead of looping.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace Fenrevel.Wpf.Behaviors;

/// <summary>
/// Provides a secure behavior for binding a password up to a dependency property. This is a static property which can
/// be used to notify view models or something of that sort of any changes to the password as typed by the user.
/// Also updates the password box with the contents of the bound dependency property.
/// </summary>
public sealed class PasswordBinding : Behavior<PasswordBox> {

    #region public properties and indexers

    /// <summary>
    /// Provides the backing dependency property for the Password property. This enables you to
    /// support binding in your data templates.
    /// </summary>
    public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register(
        nameof(Password),
        typeof(string),
        typeof(PasswordBinding),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                      OnPasswordChanged));

    public string? Password {
        // Null stays null; any other stored value is returned as its string form.
        get => GetValue(PasswordProperty)?.ToString();
        set => SetValue(PasswordProperty, value);
    }

    #endregion

    #region private and internal methods

    /// <summary>
    /// Called when our password dependency property was changed by code outside of this framework.
    /// </summary>
    private static void OnPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {

        PasswordBox? passwordBox = ((PasswordBinding)d).AssociatedObject;
        // A null value clears the box. Before attachment AssociatedObject is null, the comparison
        // yields null rather than false, and nothing is written.
        string value = e.NewValue?.ToString() ?? string.Empty;
        if (passwordBox?.Password.Equals(value, StringComparison.InvariantCulture) == false) {
            passwordBox.Password = value;
        }
    }

    private void OnPasswordChanged(object sender, RoutedEventArgs e) {
        Password = ((PasswordBox)sender).Password;
    }

    #endregion

    #region overridden methods

    protected override void OnAttached() {
        // Seeds the property from the box before subscribing, so a binding sees the existing text;
        // the callback then finds both equal and leaves the box alone.
        Password = AssociatedObject.Password;
        AssociatedObject.PasswordChanged += OnPasswordChanged;
    }

    protected override void OnDetaching() {
        AssociatedObject.PasswordChanged -= OnPasswordChanged;
    }

    #endregion
}
