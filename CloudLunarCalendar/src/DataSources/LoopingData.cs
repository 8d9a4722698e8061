/*
 * Holds one entry for a looping selector wheel, a number and its display name. Ordering, equality
 * and hashing all use Number alone, so two entries with the same Number and different Names are
 * equal and sort together.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Controls.Primitives;

namespace CloudLunarCalendar.DataSources
{ 
    /// <summary>
    /// Data for looping selector
    /// </summary>
    public class LoopingData : IComparable<LoopingData>
    {
        public int Number { get; set; }
        public string Name { get; set; }

        public int CompareTo(LoopingData other)
        {
            return this.Number.CompareTo(other.Number);
        }

        public override bool Equals(object obj)
        {
            // The exact runtime type must match, so an instance of a subclass is never equal to a
            // plain LoopingData.
            if (obj == null || GetType() != obj.GetType())
                return false;
            LoopingData that = (LoopingData) obj;
            return this.Number == that.Number;
        }

        public override int GetHashCode()
        {
            return this.Number;
        }
    }
}
