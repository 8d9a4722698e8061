using System.Collections.Generic;

namespace CloudLunarCalendar.DataSources
{
    /// <summary>
    /// Looping picker over a list: stepping past the last item wraps to the first, and before the
    /// first to the last. Items are found by Equals, so an equal item from another list also works.
    /// </summary>
    public class ListLoopingDataSource<T> : LoopingDataSourceBase
    {
        public IList<T> Items { get; set; }

        public override object GetNext(object relativeTo)
        {
            int index = this.Items.IndexOf((T)relativeTo);
            return index < 0 ? default(T) : this.Items[(index + 1) % this.Items.Count];
        }

        public override object GetPrevious(object relativeTo)
        {
            int index = this.Items.IndexOf((T)relativeTo);
            return index < 0 ? default(T) : this.Items[(index + this.Items.Count - 1) % this.Items.Count];
        }
    }
}
