/*
 * Lays out a nine-palace number board from a centre value and a direction. Each palace takes the
 * previous one's number plus one when IsThuan is set, or minus one otherwise, wrapping within 1 to
 * 9. The order is centre, Tây_Bắc, Tây, Đông_Bắc, Nam, Bắc, Tây_Nam, Đông, Đông_Nam. Each property
 * calls the one before it, so every read recomputes the chain from TrungCung and nothing is
 * cached. With centre 5 going forward the eight palaces get 6,7,8,9,1,2,3,4; going backward they
 * get 4,3,2,1,9,8,7,6.
 */
using System;
using System.Collections.Generic;

namespace DichHocLibs
{
    public class LuongThienXich
    {
        #region Properties
        public Boolean IsThuan {get;set;}
        public int TrungCung {get;set;}
        #endregion
        #region Calculated Properties
        /// <summary>
        /// A centre of 0, which TinhBan stores when it finds no Lập xuân entry, gives 1 here going
        /// forward and 9 going backward. The rest of the board then still runs through 1 to 9.
        /// </summary>
        public int TayBac_Can
        {
            get
            {
                int res = 0;
                if (IsThuan)
                {
                    // Wraps 9 to 1 going forward and 1 to 9 going backward. The same rule repeats
                    // in every palace below.
                    res = TrungCung < 9 ? TrungCung + 1 : 1;
                }
                else
                {
                    res = TrungCung > 1 ? TrungCung - 1 : 9;
                }
                return res;
            }
        }

        public int Tay_Doai
        {
            get
            {
                int res = 0;
                if (IsThuan)
                {
                    res = TayBac_Can < 9 ? TayBac_Can + 1 : 1;
                }
                else
                {
                    res = TayBac_Can > 1 ? TayBac_Can - 1 : 9;
                }
                return res;
            }
        }

        public int DongBac_Can
        {
            get
            {
                int res = 0;
                if (IsThuan)
                {
                    res = Tay_Doai < 9 ? Tay_Doai + 1 : 1;
                }
                else
                {
                    res = Tay_Doai > 1 ? Tay_Doai - 1 : 9;
                }
                return res;
            }
        }

        public int Nam_Ly
        {
            get
            {
                int res = 0;
                if (IsThuan)
                {
                    res = DongBac_Can < 9 ? DongBac_Can + 1 : 1;
                }
                else
                {
                    res = DongBac_Can > 1 ? DongBac_Can - 1 : 9;
                }
                return res;
            }
        }

        public int Bac_Kham
        {
            get
            {
                int res = 0;
                if (IsThuan)
                {
                    res = Nam_Ly < 9 ? Nam_Ly + 1 : 1;
                }
                else
                {
                    res = Nam_Ly > 1 ? Nam_Ly - 1 : 9;
                }
                return res;
            }
        }

        public int TayNam_Khon
        {
            get
            {
                int res = 0;
                if (IsThuan)
                {
                    res = Bac_Kham < 9 ? Bac_Kham + 1 : 1;
                }
                else
                {
                    res = Bac_Kham > 1 ? Bac_Kham - 1 : 9;
                }
                return res;
            }
        }

        public int Dong_Chan
        {
            get
            {
                int res = 0;
                if (IsThuan)
                {
                    res = TayNam_Khon < 9 ? TayNam_Khon + 1 : 1;
                }
                else
                {
                    res = TayNam_Khon > 1 ? TayNam_Khon - 1 : 9;
                }
                return res;
            }
        }

        public int DongNam_Ton
        {
            get
            {
                int res = 0;
                if (IsThuan)
                {
                    res = Dong_Chan < 9 ? Dong_Chan + 1 : 1;
                }
                else
                {
                    res = Dong_Chan > 1 ? Dong_Chan - 1 : 9;
                }
                return res;
            }
        }

        /// <summary>
        /// Builds a new dictionary on each read holding only the eight outer palaces. The centre
        /// value is not in it, so lookups by value, such as those in TinhBan, miss a number that
        /// sits in the centre.
        /// </summary>
        public Dictionary<Enum8Huong, int> CuuCung {
            get
            {
                Dictionary<Enum8Huong, int> res = new Dictionary<Enum8Huong, int>();
                res.Add(Enum8Huong.Tây_Bắc, this.TayBac_Can);
                res.Add(Enum8Huong.Tây, this.Tay_Doai);
                res.Add(Enum8Huong.Đông_Bắc, this.DongBac_Can);
                res.Add(Enum8Huong.Nam, this.Nam_Ly);
                res.Add(Enum8Huong.Bắc, this.Bac_Kham);
                res.Add(Enum8Huong.Tây_Nam, this.TayNam_Khon);
                res.Add(Enum8Huong.Đông, this.Dong_Chan);
                res.Add(Enum8Huong.Đông_Nam, this.DongNam_Ton);
                return res;
            } 
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the two inputs; it does no range check.
        /// </summary>
        public LuongThienXich(int trungCung, bool isThuan)
        {
            this.TrungCung = trungCung;
            this.IsThuan = isThuan;
        }
        #endregion
    }
}
