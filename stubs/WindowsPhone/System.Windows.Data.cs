// Stand-in for Silverlight's System.Windows.Data: bindings that show the source's current value,
// follow PropertyChanged, push TwoWay edits back and report a setter's exception as a validation
// error.
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Controls;

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    /// <summary>
    /// Silverlight's BindingMode also has OneTime; this stub has only OneWay and TwoWay.
    /// </summary>
    public enum BindingMode { OneWay, TwoWay }

    public class Binding
    {
        /// <summary>
        /// Path is a plain dotted string here, while Silverlight's Binding.Path is a PropertyPath;
        /// indexer and attached-property steps are not understood.
        /// </summary>
        public string Path { get; set; }
        public BindingMode Mode { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public object Source { get; set; }
        public string StringFormat { get; set; }
        public bool ValidatesOnExceptions { get; set; }
        public bool NotifyOnValidationError { get; set; }
    }

    /// <summary>
    /// Unlike Silverlight's BindingExpression, this one exposes no ParentBinding or DataItem, and
    /// UpdateSource is its only public member.
    /// </summary>
    public class BindingExpression
    {
        private readonly FrameworkElement target;
        private readonly Binding binding;
        private readonly List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>> subscriptions =
            new List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>>();
        private bool updatingTarget;

        internal BindingExpression(FrameworkElement target, string property, Binding binding)
        {
            this.target = target;
            this.binding = binding;
            Property = property;
        }

        internal string Property { get; private set; }
        internal bool HasError { get; private set; }

        private string[] Segments
        {
            get { return string.IsNullOrEmpty(binding.Path) || binding.Path == "." ? new string[0] : binding.Path.Split('.'); }
        }

        private PropertyInfo TargetProperty
        {
            get { return target.GetType().GetProperty(Property); }
        }

        /// <summary>Reads the source through the path again and shows it on the target.</summary>
        internal void Refresh()
        {
            foreach (var s in subscriptions)
                s.Key.PropertyChanged -= s.Value;
            subscriptions.Clear();

            object value = binding.Source ?? target.DataContext;
            if (value == null)
                return;
            try
            {
                foreach (var segment in Segments)
                {
                    Subscribe(value, segment);
                    value = GetMember(value, segment);
                    if (value == null)
                        break;
                }
            }
            catch (TargetInvocationException)
            {
                return;
            }

            var property = TargetProperty;
            if (binding.Converter != null)
                value = binding.Converter.Convert(value, property.PropertyType, binding.ConverterParameter, CultureInfo.CurrentCulture);
            if (binding.StringFormat != null && value != null)
                value = string.Format(binding.StringFormat.Contains("{0") ? binding.StringFormat : "{0:" + binding.StringFormat + "}", value);
            try
            {
                value = ConvertTo(value, property.PropertyType);
            }
            catch (Exception ex)
            {
                if (ex is FormatException || ex is InvalidCastException || ex is ArgumentException)
                    return;
                throw;
            }
            updatingTarget = true;
            try
            {
                property.SetValue(target, value);
            }
            finally
            {
                updatingTarget = false;
            }
        }

        /// <summary>Called by a control when the user changed the bound property.</summary>
        internal void TargetChanged()
        {
            if (!updatingTarget && binding.Mode == BindingMode.TwoWay)
                UpdateSource();
        }

        /// <summary>Pushes the target's value to the source (TwoWay).</summary>
        public void UpdateSource()
        {
            var segments = Segments;
            object source = binding.Source ?? target.DataContext;
            for (int i = 0; i < segments.Length - 1 && source != null; i++)
                source = GetMember(source, segments[i]);
            if (source == null || segments.Length == 0)
                return;
            var sourceProperty = source.GetType().GetProperty(segments[segments.Length - 1]);
            object value = TargetProperty.GetValue(target);
            if (binding.Converter != null)
                value = binding.Converter.ConvertBack(value, sourceProperty.PropertyType, binding.ConverterParameter, CultureInfo.CurrentCulture);
            try
            {
                sourceProperty.SetValue(source, ConvertTo(value, sourceProperty.PropertyType));
                if (HasError)
                {
                    HasError = false;
                    RaiseValidation(ValidationErrorEventAction.Removed, null);
                }
            }
            catch (TargetInvocationException ex)
            {
                if (!binding.ValidatesOnExceptions)
                    throw;
                if (HasError)
                    RaiseValidation(ValidationErrorEventAction.Removed, null);
                HasError = true;
                RaiseValidation(ValidationErrorEventAction.Added, ex.InnerException);
            }
        }

        private void RaiseValidation(ValidationErrorEventAction action, Exception ex)
        {
            if (binding.NotifyOnValidationError)
                target.RaiseBindingValidationError(new ValidationErrorEventArgs(action, new ValidationError(ex), target));
        }

        private void Subscribe(object source, string member)
        {
            var npc = source as INotifyPropertyChanged;
            if (npc == null)
                return;
            PropertyChangedEventHandler handler = (s, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == member)
                    Refresh();
            };
            npc.PropertyChanged += handler;
            subscriptions.Add(new KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>(npc, handler));
        }

        private static object GetMember(object source, string member)
        {
            var property = source.GetType().GetProperty(member);
            return property == null ? null : property.GetValue(source);
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return value.ToString();
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsEnum)
                return Enum.Parse(underlying, value.ToString(), true);
            if (underlying == typeof(Uri))
                return new Uri(value.ToString(), UriKind.RelativeOrAbsolute);
            return System.Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }
    }
}

namespace System.Windows.Controls
{
    public enum ValidationErrorEventAction { Added, Removed }

    /// <summary>
    /// Holds only the exception, while Silverlight's ValidationError also carries ErrorContent.
    /// </summary>
    public class ValidationError
    {
        internal ValidationError(Exception exception) { Exception = exception; }
        public Exception Exception { get; private set; }
    }

    public class ValidationErrorEventArgs : RoutedEventArgs
    {
        internal ValidationErrorEventArgs(ValidationErrorEventAction action, ValidationError error, object source)
        {
            Action = action;
            Error = error;
            OriginalSource = source;
        }
        public ValidationErrorEventAction Action { get; private set; }
        public ValidationError Error { get; private set; }
        public bool Handled { get; set; }
    }
}
