/*
 * Wraps an existing IGrouping, passing Key and enumeration straight through, and gives the wrapper
 * value equality by Key. Two layers over different groupings with equal keys are equal and hash
 * alike, whatever their elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CloudLunarCalendar.ViewModels
{
    public class GroupingLayer<TKey, TElement> : IGrouping<TKey, TElement>
    {
        readonly IGrouping<TKey, TElement> grouping;
        public GroupingLayer(IGrouping<TKey, TElement> unit)
        {
            this.grouping = unit;
        }
        public TKey Key
        {
            get { return this.grouping.Key; }
        }
        public IEnumerator<TElement> GetEnumerator()
        {
            return this.grouping.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.grouping.GetEnumerator();
        }
        public override bool Equals(object obj)
        {
            var other = obj as GroupingLayer<TKey, TElement>;
            return other != null && this.Key.Equals(other.Key);
        }
        public override int GetHashCode()
        {
            // Matches Equals, so equal keys give equal hashes; a null Key throws here.
            return this.Key.GetHashCode();
        }
    }
}
