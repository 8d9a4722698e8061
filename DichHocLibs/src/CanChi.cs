/*
 * Holds a stem–branch pair as two 1-based indices and derives from them enum views, a display
 * name, its position in DichHoc.LucThapHoaGiap, the pair that opens its group of ten, and the
 * pairs it clashes with. Equality and hashing use both indices, so separately built pairs match as
 * dictionary keys and in list searches.
 */
using System;
using System.Collections.Generic;

namespace DichHocLibs
{
    public class CanChi
    {
        public int CanIndex { get; set; }
        public EnumCan Can
        {
            get
            {
                return (EnumCan)this.CanIndex;
            }
        }

        public int ChiIndex { get; set; }
        public EnumChi Chi
        {
            get
            {
                return (EnumChi)this.ChiIndex;
            }
        }

        public string CanChiName
        {
            get
            {
                return Can.ToString() + " " + Chi.ToString();
            }
        }

        public NapAm NapAm
        {
            get
            {
                return new NapAm(this);
            }
        }

        /// <summary>
        /// A linear search using Equals. A pair that is not found returns 0, the same as the first
        /// entry.
        /// </summary>
        public int LucThapIndex
        {
            get
            {
                List<CanChi> lucThapHoaGiaps = DichHoc.LucThapHoaGiap;
                int index = 0;
                for (int i = 0; i < lucThapHoaGiaps.Count; i++)
                {
                    CanChi cc = lucThapHoaGiaps[i];
                    if (cc.Equals(this))
                    {
                        index = i;
                        break;
                    }
                }

                return index;
            }
        }

        public CanChi VongConGiap
        {
            get
            {
                List<CanChi> lucThapHoaGiaps = DichHoc.LucThapHoaGiap;

                // Rounds the position down to a multiple of ten: position 37 gives 30, the pair
                // that opens that group.
                int index = this.LucThapIndex - (this.LucThapIndex % 10);

                return lucThapHoaGiaps[index];
            }
        }

        public List<CanChi> TuongXungs
        {
            get
            {
                return GetCanChiXungs();
            }
        }

        public TamSat TamSat
        {
            get
            {
                return new TamSat(this.Chi);
            }
        }

        /// <summary>
        /// Same formula as AmLich.GetYearCanChi, so year 2024 gives indices (1, 5).
        /// </summary>
        public CanChi(int year)
        {
            CanIndex = (year + 6) % 10 + 1;
            ChiIndex = (year + 8) % 12 + 1;
        }

        public CanChi(int canIndex, int chiIndex)
        {
            this.CanIndex = canIndex;
            this.ChiIndex = chiIndex;
        }

        public CanChi(EnumCan can, EnumChi chi)
        {
            this.CanIndex = (int)can;
            this.ChiIndex = (int)chi;
        }

        /// <summary>
        /// Takes the first clashing branch and the first clashing stem, then gathers every cycle
        /// pair that shares either one. Of those it keeps the pairs whose nạp âm element equals
        /// this pair's Khac or BiKhac element.
        /// </summary>
        private List<CanChi> GetCanChiXungs()
        {
            NapAm napAm = new NapAm(this);
            var infoHanh = DichHoc.GetHanhInfo(napAm.Hanh);

            List<CanChi> cans = new List<CanChi>();

            // Tìm cặp Địa chi tương xung
            EnumChi chiDiaXung = 0;
            // If no branch matches, chiDiaXung stays 0 and matches no pair; the stem loop below
            // does the same.
            for (int i = 1; i <= 12; i++)
            {
                if (DichHoc.ChiTuongXung(this.Chi, (EnumChi)i))
                {
                    chiDiaXung = (EnumChi)i;
                    break;
                }
            }

            // Tìm cặp Thiên Can tương xung
            EnumCan canXung = 0;
            for (int j = 1; j <= 10; j++)
            {
                if (DichHoc.CanTuongXung(this.Can, (EnumCan)j))
                {
                    canXung = (EnumCan)j;
                    break;
                }
            }


            List<CanChi> canChis = new List<CanChi>();
            foreach (CanChi cc in DichHoc.LucThapHoaGiap)
            {
                if (cc.Chi == chiDiaXung || cc.Can == canXung)
                {
                    canChis.Add(cc);
                }
            }

            foreach (CanChi cc in canChis)
            {
                var info = new NapAm(cc);
                if (infoHanh.BiKhac == info.Hanh || infoHanh.Khac == info.Hanh)
                {
                    cans.Add(cc);
                }
            }

            return cans;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            CanChi other = (CanChi)obj;
            return this.CanIndex == other.CanIndex && this.ChiIndex == other.ChiIndex;
        }

        public override int GetHashCode()
        {
            // XOR keeps equal pairs at equal hashes. Different pairs can collide, as (1, 1) and
            // (2, 2) both give 0, which only slows dictionary lookups.
            return this.CanIndex ^ this.ChiIndex;
        }
    }
}
