/*
 * Pairs a CuuTinh with its Enum4Khi state and derives boolean flags from that state alone.
 * Vượng_Khí sets both positive flags, Sinh_Khí sets only IsDacVan, and every other state reads as
 * IsThatVan.
 */
using System;

namespace DichHocLibs
{
    public class CuuTinhDetail
    {
        public CuuTinh CuuTinh { get; set; }
        public Enum4Khi Khi { get; set; }

        public bool IsDuongVuong
        {
            get
            {
                if (!this.Khi.Equals(Enum4Khi.Vượng_Khí))
                {
                    return false;
                }

                return true;
            }
        }

        public bool IsDacVan
        {
            get
            {
                bool isDacVan = false;
                if (this.Khi.Equals(Enum4Khi.Vượng_Khí) ||
                    this.Khi.Equals(Enum4Khi.Sinh_Khí))
                {
                    isDacVan = true;
                }

                return isDacVan;
            }
        }

        public bool IsThatVan
        {
            get
            {
                return !this.IsDacVan;
            }
        }

        public Enum2PhanPhucNgam? PhanPhucNgam { get; set; }
    }
}
