/*
 * A ListBox subclass with two bindable properties whose changes scroll the list to the newly
 * assigned item. Both share one static callback, so setting either of them to an item brings that
 * item into view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CloudLunarCalendar.ViewModels;

namespace CloudLunarCalendar
{
    public class ListBoxItemAutoScrollBehavior : ListBox
    {
        /// <summary>
        /// Registered with a null default, so the callback runs only when the value actually
        /// changes from its current one.
        /// </summary>
        public static readonly DependencyProperty LastItemProperty =
        DependencyProperty.Register
        (
            "LastItem",
            typeof(LunarAppointmentViewModel),
            typeof(ListBoxItemAutoScrollBehavior),
            new PropertyMetadata(null, OnAutoScrollToCurrentItemChanged)
        );

        public static readonly DependencyProperty CurrentViewItemProperty =
        DependencyProperty.Register
        (
            "CurrentViewItem",
            typeof(LunarAppointmentViewModel),
            typeof(ListBoxItemAutoScrollBehavior),
            new PropertyMetadata(null, OnAutoScrollToCurrentItemChanged)
        );


        public LunarAppointmentViewModel LastItem
        {
            get { return (LunarAppointmentViewModel)GetValue(LastItemProperty); }
            set { SetValue(LastItemProperty, value); }
        }

        public LunarAppointmentViewModel CurrentViewItem
        {
            get { return (LunarAppointmentViewModel)GetValue(CurrentViewItemProperty); }
            set { SetValue(CurrentViewItemProperty, value); }
        }

        public static void OnAutoScrollToCurrentItemChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            ListBox list = s as ListBox;
            if (list != null)
            {
                LunarAppointmentViewModel item = e.NewValue as LunarAppointmentViewModel;
                // Forces a layout pass first, so items added just before the property change have
                // containers when ScrollIntoView runs.
                list.UpdateLayout();
                list.ScrollIntoView(item);
            }
        }
    }
}
