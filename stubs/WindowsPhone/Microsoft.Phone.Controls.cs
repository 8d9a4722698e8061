// Stand-in for Microsoft.Phone.Controls (Pivot) and the Silverlight for Windows Phone Toolkit
// (DatePicker, TimePicker, ListPicker, LongListSelector, PerformanceProgressBar, LoopingSelector):
// each keeps the value or selection a user's pick gives it, without rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls.Primitives;

namespace Microsoft.Phone.Controls
{
    /// <summary>Shows its first item once loaded.</summary>
    public class Pivot : Selector
    {
        public object Title { get; set; }

        internal override void OnLoaded()
        {
            if (SelectedIndex < 0 && ItemList.Count > 0)
                SelectedIndex = 0;
        }
    }

    public class PivotItem : ContentControl
    {
        public object Header { get; set; }
    }

    public class PerformanceProgressBar : Control
    {
        public bool IsIndeterminate { get; set; }
    }

    public class ListPicker : Selector
    {
        public DataTemplate FullModeItemTemplate { get; set; }
        internal override bool SelectsFirst { get { return true; } }
    }

    public class DateTimeValueChangedEventArgs : EventArgs
    {
        public DateTimeValueChangedEventArgs(DateTime? oldDateTime, DateTime? newDateTime)
        {
            OldDateTime = oldDateTime;
            NewDateTime = newDateTime;
        }
        public DateTime? OldDateTime { get; private set; }
        public DateTime? NewDateTime { get; private set; }
    }

    public class DateTimePickerBase : Control
    {
        private DateTime? value;

        public event EventHandler<DateTimeValueChangedEventArgs> ValueChanged;

        public DateTime? Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                var old = this.value;
                this.value = value;
                NotifyUserChange("Value");
                if (ValueChanged != null)
                    ValueChanged(this, new DateTimeValueChangedEventArgs(old, value));
            }
        }
    }

    /// <summary>Starts on today; with a PickerPageUri a tap opens that page and takes back its Value.</summary>
    public class DatePicker : DateTimePickerBase
    {
        public DatePicker() { Value = DateTime.Today; }

        public Uri PickerPageUri { get; set; }

        internal void OpenPickerPage()
        {
            var frame = (PhoneApplicationFrame)Application.Current.RootVisual;
            var owner = frame.Content;
            frame.Navigate(PickerPageUri);
            var picker = frame.Content as IDateTimePickerPage;
            if (picker == null)
                return;
            picker.Value = Value;
            System.Windows.Navigation.NavigatedEventHandler back = null;
            back = (s, e) =>
            {
                if (frame.Content != owner)
                    return;
                frame.Navigated -= back;
                if (picker.Value.HasValue)
                    Value = picker.Value;
            };
            frame.Navigated += back;
        }
    }

    public class TimePicker : DateTimePickerBase
    {
        public TimePicker() { Value = DateTime.Now; }
    }

    /// <summary>Groups as headers, each followed by its items; SelectedItem is a tapped item.</summary>
    public class LongListSelector : ItemsControl
    {
        internal List<object> Entries = new List<object>();

        public DataTemplate GroupHeaderTemplate { get; set; }
        /// <summary>
        /// A plain property here: setting it raises no event, whereas the toolkit's
        /// LongListSelector raises SelectionChanged when its selected item changes.
        /// </summary>
        public object SelectedItem { get; set; }

        /// <summary>The group the list was last scrolled to; the host marks it.</summary>
        internal object ScrolledTo { get; private set; }

        /// <summary>
        /// This only records the group and nothing scrolls, unlike the toolkit control, which
        /// scrolls the list to that group.
        /// </summary>
        public void ScrollToGroup(object group)
        {
            ScrolledTo = group;
        }

        internal override void Regenerate()
        {
            Entries = new List<object>();
            Containers = new List<FrameworkElement>();
            foreach (var group in (IEnumerable)ItemsSource ?? Items)
            {
                Entries.Add(group);
                Containers.Add(Container(group, GroupHeaderTemplate));
                foreach (var item in (IEnumerable)group)
                {
                    Entries.Add(item);
                    Containers.Add(Container(item, ItemTemplate));
                }
            }
        }
    }
}

namespace Microsoft.Phone.Controls.Primitives
{
    /// <summary>The page a DatePicker opens as its picker.</summary>
    public interface IDateTimePickerPage
    {
        DateTime? Value { get; set; }
    }

    public interface ILoopingSelectorDataSource
    {
        object GetNext(object relativeTo);
        object GetPrevious(object relativeTo);
        object SelectedItem { get; set; }
        event EventHandler<SelectionChangedEventArgs> SelectionChanged;
    }

    /// <summary>A wheel over its data source; a pick expands it, moves the selection and collapses it.</summary>
    public class LoopingSelector : Control
    {
        private bool isExpanded;

        public ILoopingSelectorDataSource DataSource { get; set; }
        public DataTemplate ItemTemplate { get; set; }
        public event DependencyPropertyChangedEventHandler IsExpandedChanged;

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                if (isExpanded == value)
                    return;
                isExpanded = value;
                // The args here carry a null property, unlike the toolkit, which raises this event
                // from the IsExpanded dependency property's change callback with args that name
                // that property.
                if (IsExpandedChanged != null)
                    IsExpandedChanged(this, new DependencyPropertyChangedEventArgs(null, !value, value));
            }
        }
    }
}
