/*
 * Supplies a wrapping range of integer years to a looping selector. GetNext and GetPrevious step
 * by Increment and jump to the opposite bound past either end, while the bound setters reject any
 * range where MinValue is not below MaxValue.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CloudLunarCalendar.DataSources
{
	public class LunarYearDataSource : LoopingDataSourceBase
	{
		private int minValue;
		private int maxValue;
		private int increment;

		public int MinValue
		{
			get
			{
				return this.minValue;
			}
			set
			{
				if (value >= this.MaxValue)
					throw new ArgumentOutOfRangeException("MinValue", "MinValue cannot be equal or greater than MaxValue");
				this.minValue = value;
			}
		}

		public int MaxValue
		{
			get
			{
				return this.maxValue;
			}
			set
			{
				if (value <= this.MinValue)
					throw new ArgumentOutOfRangeException("MaxValue", "MaxValue cannot be equal or lower than MinValue");
				this.maxValue = value;
			}
		}

		public int Increment
		{
			get
			{
				return this.increment;
			}
			set
			{
				if (value < 1)
					throw new ArgumentOutOfRangeException("Increment", "Increment cannot be less than or equal to zero");
				this.increment = value;
			}
		}

		public LunarYearDataSource()
		{
			// MaxValue must be set first: with both fields still 0, setting MinValue to 1900 would
			// fail its check against MaxValue.
			this.MaxValue = 2199;
			this.MinValue = 1900;
			this.Increment = 1;
			this.SelectedItem = DateTime.Now.Year;
		}

		public override object GetNext(object relativeTo)
		{
			int year = (int)relativeTo + this.Increment;
			// E.g. GetNext(2199) gives 2200, which is past MaxValue, so it wraps to 1900.
			if (year > this.MaxValue)
				year = this.MinValue;
			return year;
		}

		public override object GetPrevious(object relativeTo)
		{
			int year = (int)relativeTo - this.Increment;
			if (year < this.MinValue)
				year = this.MaxValue;
			return year;
		}
	}
}
