using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace Fenrevel.Wpf.Behaviors;

/// <summary>
/// Helper class for binding passwords in a MVVM-friendly way.
/// </summary>
public sealed class PasswordBinding : Behavior<PasswordBox>
{
    /// <summary>
    /// Binds two-way by default so typing reaches the model without Mode=TwoWay.
    /// </summary>
    public static readonly DependencyProperty PasswordProperty =
        DependencyProperty.Register("Password", typeof(string), typeof(PasswordBinding), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnPasswordChanged));

    public string? Password
    {
        get => GetValue(PasswordProperty)?.ToString();
        set => SetValue(PasswordProperty, value);
    }

    /// <summary>
    /// When the dependency property is changed, update the <see cref="PasswordBox.Password"/> value.
    /// </summary>
    /// <param name="d">The behavior.</param>
    /// <param name="e">The change details.</param>
    private static void OnPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var passwordBox = ((PasswordBinding)d).AssociatedObject;
        // A null bound value clears the box, since PasswordBox.Password takes an empty string.
        string newPassword = e.NewValue?.ToString() ?? string.Empty;
        // The equality check stops the loop: setting PasswordBox.Password raises PasswordChanged,
        // which writes Password back; skipping equal values ends that round trip.
        if (passwordBox?.Password.Equals(newPassword, StringComparison.InvariantCulture) == false)
        {
            passwordBox.Password = newPassword;
        }
    }

    /// <inheritdoc />
    protected override void OnAttached()
    {
        // Copies the box's current text into the bound value before subscribing, so a password
        // already typed or set in XAML reaches the model.
        Password = AssociatedObject.Password;
        AssociatedObject.PasswordChanged += OnPasswordChanged;
    }

    /// <inheritdoc />
    protected override void OnDetaching()
    {
        AssociatedObject.PasswordChanged -= OnPasswordChanged;
    }

    private void OnPasswordChanged(object sender, RoutedEventArgs e)
    {
        Password = ((PasswordBox)sender).Password;
    }
}
