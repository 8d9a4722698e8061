/*
 * Describes a compass sector by its centre angle Goc, a name and classification fields. It derives
 * the sector bounds and an eight-way direction through DichHoc tables, and equality and hashing
 * use Goc alone.
 */
namespace DichHocLibs
{
    public class Son24Huong
    {
        public int Goc { get; set; }

        public double[] GocGioiHan
        {
            get
            {
                double[] gocGioiHan = new double[2];
                // Bounds are Goc ± 7.5 and are not wrapped into 0–360. Goc 15 gives [7.5, 22.5],
                // and Goc 0 gives [-7.5, 7.5].
                gocGioiHan[0] = Goc - 7.5;
                gocGioiHan[1] = Goc + 7.5;

                return gocGioiHan;
            }
        }

        public string TenSon { get; set; }
        public int SoLacThu { get; set; }

        public Enum8Huong Huong
        {
            get
            {
                // SoLacThu indexes DichHoc.LacThu, whose entry's Value is an Enum8Que that
                // Que8Huong maps to a direction, so SoLacThu must be set before this is read.
                Enum8Que que8 = DichHoc.LacThu[SoLacThu].Value;
                Enum8Huong huong = DichHoc.Que8Huong[que8];

                return huong;
            }
        }

        public EnumLoaiSon LoaiSon { get; set; }

        public Enum3NguyenQuai NguyenQuai { get; set; }

        public EnumAmDuong AmDuong { get; set; }

        public int SoTheQuai { get; set; }

        public Son24Huong(int goc)
        {
            this.Goc = goc;
        }

        public Son24Huong(int goc, string tenSon)
        {
            this.Goc = goc;
            this.TenSon = tenSon;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            Son24Huong other = (Son24Huong)obj;
            // Two mountains are equal when their angles match; each angle has one name.
            return this.Goc == other.Goc;
        }

        public override int GetHashCode()
        {
            return Goc;
        }
    }
}
