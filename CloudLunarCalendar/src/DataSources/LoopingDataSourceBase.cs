/*
 * Base for looping-selector data sources. Subclasses supply GetNext and GetPrevious navigation.
 * This class stores the selection and raises SelectionChanged, with one-element old and new item
 * arrays, whenever a different value is assigned.
 */
using System;
using System.Windows.Controls;
using Microsoft.Phone.Controls.Primitives;

namespace CloudLunarCalendar.DataSources
{
	public abstract class LoopingDataSourceBase : ILoopingSelectorDataSource
	{
		private object selectedItem;

		public abstract object GetNext(object relativeTo);

		public abstract object GetPrevious(object relativeTo);

		public object SelectedItem
		{
			get
			{
				return this.selectedItem;
			}
			set
			{
				// object.Equals compares boxed numbers by value, so reassigning an equal year
				// raises no event.
				if (!Equals(this.selectedItem, value))
				{
					object oldSelectedItem = this.selectedItem;
					this.selectedItem = value;
					this.OnSelectionChanged(oldSelectedItem, this.selectedItem);
				}
			}
		}

		public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

		protected virtual void OnSelectionChanged(object oldSelectedItem, object newSelectedItem)
		{
			EventHandler<SelectionChangedEventArgs> selectionChanged = this.SelectionChanged;
			if (selectionChanged == null)
				return;
			selectionChanged(this, new SelectionChangedEventArgs(new object[1]
			{
				oldSelectedItem
			}, new object[1]
			{
				newSelectedItem
			}));
		}
	}
}
