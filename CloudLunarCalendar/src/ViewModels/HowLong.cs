/*
 * Plain pair of a numeric amount and its display name.
 */
namespace CloudLunarCalendar.ViewModels
{
    public class HowLong
    {
        public double Number { get; set; }
        public string Name { get; set; }
    }

}
