/*
 * A LongListSelector subclass with two bindable group properties, LastItem and CurrentViewItem.
 * Both share one change callback. Whenever either property gets a new value, the callback lays out
 * the list and scrolls it to that group. A binding can therefore drive scrolling just by setting
 * either property.
 */
using System;
using System.Windows;
using Microsoft.Phone.Controls;
using Microsoft.Phone.UserData;
using CloudLunarCalendar.ViewModels;

namespace CloudLunarCalendar
{
    public class LongListSelectorBehavior : LongListSelector
    {

        public GroupingLayer<DateTime,Appointment> LastItem
        {
            get { return (GroupingLayer<DateTime, Appointment>)GetValue(LastItemProperty); }
            set { SetValue(LastItemProperty, value); }
        }


        /// <summary>
        /// Registered with the shared change callback, so assigning a group here scrolls the list
        /// to it.
        /// </summary>
        public static readonly DependencyProperty LastItemProperty =
            DependencyProperty.Register("LastItem", typeof(GroupingLayer<DateTime, Appointment>), typeof(LongListSelectorBehavior),
                    new PropertyMetadata(null, OnAutoScrollToCurrentItemChanged));

        public GroupingLayer<DateTime, Appointment> CurrentViewItem
        {
            get { return (GroupingLayer<DateTime, Appointment>)GetValue(CurrentViewItemProperty); }
            set { SetValue(CurrentViewItemProperty, value); }
        }


        /// <summary>
        /// Same callback as LastItem, so both properties scroll the same way and the later
        /// assignment decides the visible group.
        /// </summary>
        public static readonly DependencyProperty CurrentViewItemProperty =
            DependencyProperty.Register("CurrentViewItem", typeof(GroupingLayer<DateTime, Appointment>), typeof(LongListSelectorBehavior),
                    new PropertyMetadata(null, OnAutoScrollToCurrentItemChanged));


        /// <summary>
        /// Registered as the change callback on both properties above.
        /// </summary>
        public static void OnAutoScrollToCurrentItemChanged(
            DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            LongListSelector source = s as LongListSelector;
            if (source != null)
            {
                GroupingLayer<DateTime, Appointment> newItem = e.NewValue as GroupingLayer<DateTime, Appointment>;
                // Lays out the list first, so the current items are arranged before the scroll is
                // asked for.
                source.UpdateLayout();
                source.ScrollToGroup(newItem);
            }
        }




        
    }
}
