using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using Fenrevel.Wpf;

namespace Fenrevel.Wss.SetupTool.ViewModels;

/// <summary>
/// Passed before a property changes (ValueChanging: setting Cancel keeps the old value) and after it
/// (ValueChanged).
/// </summary>
internal class PropertyValueChangedEventArgs : EventArgs
{
    public object OldValue { get; }
    public object NewValue { get; }
    public bool Cancel { get; set; }

    public PropertyValueChangedEventArgs(object oldValue, object newValue)
    {
        OldValue = oldValue;
        NewValue = newValue;
    }
}

/// <summary>
/// One named setting of a device. Setting Value, as an edit in the window does, raises ValueChanging,
/// which may cancel it, then ValueChanged, whose handlers send it to the device. SetValueInternal
/// stores a value read from the device and raises neither.
/// </summary>
internal abstract class DeviceProperty<T> : BindableBase
{
    private T _value;
    private bool _isReadOnly;
    private bool _isEnabled = true;

    public string Name { get; }

    public event EventHandler<PropertyValueChangedEventArgs> ValueChanging;
    public event EventHandler<PropertyValueChangedEventArgs> ValueChanged;

    protected DeviceProperty(string name, bool editable)
    {
        Name = name;
        _isReadOnly = !editable;
    }

    public T Value
    {
        get => _value;
        set
        {
            if (EqualityComparer<T>.Default.Equals(_value, value))
                return;
            var args = new PropertyValueChangedEventArgs(_value, value);
            args.Cancel = !IsValid(value);
            if (!args.Cancel)
                ValueChanging?.Invoke(this, args);
            if (args.Cancel)
            {
                // The window shows the kept value again.
                SetValueInternal(_value);
                return;
            }
            SetValueInternal(value);
            ValueChanged?.Invoke(this, args);
        }
    }

    public bool IsReadOnly
    {
        get => _isReadOnly;
        set => SetProperty(ref _isReadOnly, value);
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        set => SetProperty(ref _isEnabled, value);
    }

    public virtual void SetValueInternal(T value)
    {
        _value = value;
        RaisePropertyChanged(nameof(Value));
    }

    protected virtual bool IsValid(T value) => true;
}

internal class StringProperty : DeviceProperty<string>
{
    public StringProperty(string name, bool editable = true) : base(name, editable) { }
}

/// <summary>
/// A device address, "XX.XX.XX": three octets of two hex digits, as MacAddressTextBox takes them.
/// An edit in another form is refused.
/// </summary>
internal class MacAddressProperty : StringProperty
{
    public MacAddressProperty(string name, bool editable = true) : base(name, editable) { }

    protected override bool IsValid(string value) =>
        value != null && Regex.IsMatch(value, "^[0-9A-Fa-f]{2}\\.[0-9A-Fa-f]{2}\\.[0-9A-Fa-f]{2}$");
}

/// <summary>
/// One choice of an EnumProperty: the value and the text shown for it.
/// </summary>
internal class EnumPropertyOption
{
    public object Value { get; }
    public string Display { get; }

    public EnumPropertyOption(object value, string display)
    {
        Value = value;
        Display = display;
    }

    public override string ToString() => Display;
}

/// <summary>
/// A setting chosen from a list; SelectedOption is what the combo box binds.
/// </summary>
internal class EnumProperty<T> : DeviceProperty<T> where T : struct, Enum
{
    public ObservableCollection<EnumPropertyOption> Options { get; }

    public EnumProperty(string name, ObservableCollection<EnumPropertyOption> options, bool editable = true) : base(name, editable)
    {
        Options = options;
    }

    /// <summary>
    /// Lists every value of the enum, each shown as display gives it.
    /// </summary>
    public EnumProperty(string name, Func<T, string> display, bool editable = true) : base(name, editable)
    {
        Options = new(Enum.GetValues<T>().Distinct().Select(v => new EnumPropertyOption(v, display(v))));
    }

    public EnumPropertyOption SelectedOption
    {
        get => Options.FirstOrDefault(o => o.Value.Equals(Value));
        set
        {
            if (value != null)
                Value = (T)value.Value;
        }
    }

    public override void SetValueInternal(T value)
    {
        base.SetValueInternal(value);
        RaisePropertyChanged(nameof(SelectedOption));
    }

    /// <summary>
    /// Takes an option's value. The call goes through the base type, since here the name alone
    /// would pick this overload again.
    /// </summary>
    public void SetValueInternal(object value) => ((DeviceProperty<T>)this).SetValueInternal((T)value);
}
