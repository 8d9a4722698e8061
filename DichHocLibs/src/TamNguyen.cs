/*
 * Plain holder for a year, its Enum3Nguyen and its Van number.
 */
namespace DichHocLibs
{
    public class TamNguyen
    {
        public int Nam { get; set; }
        public Enum3Nguyen Nguyen { get; set; }
        public int Van { get; set; }
    }
}
