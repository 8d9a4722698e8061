/*
 * Supplies a fixed lookup table, as part of the partial DichHoc class, that maps each of ten
 * EnumCan values to a second table keyed by the integers 1 through 12, whose values are lists of
 * EnumSaoTot entries. Nothing is computed: every result is read straight from the literal
 * initializer below, so changing an association means editing that literal. The table shares no
 * state between calls, because the property getter builds a new set of dictionaries and lists
 * every time it is read. Callers reach an entry in two steps, first by EnumCan and then by the
 * integer key.
 */
using System.Linq.Expressions;
using System.Collections.Generic;

namespace DichHocLibs
{
    public partial class DichHoc
    {
        /// <summary>
        /// Read with two indexers. For example, SaoTotTheoCan[EnumCan.Giáp][2] yields a list
        /// holding Nguyệt_Đức then Thiên_Quý in that order, while SaoTotTheoCan[EnumCan.Quý][1]
        /// yields an empty list rather than failing. Each of the ten EnumCan keys shown carries all
        /// twelve inner keys 1 to 12, so an inner lookup in that range always succeeds. A value
        /// outside it, such as 0 or 13, or an EnumCan not listed here, makes the indexer throw
        /// KeyNotFoundException, whereas TryGetValue returns false.
        /// </summary>
        public static Dictionary<EnumCan, Dictionary<int, List<EnumSaoTot>>> SaoTotTheoCan
        {
            // Each read of the property runs this getter anew, allocating eleven dictionaries and
            // one hundred twenty lists. A caller that looks up several entries should keep the
            // returned dictionary in a local variable instead of reading the property repeatedly.
            // In return, each caller owns its copy: adding to or removing from a returned list or
            // dictionary changes only that instance and is not seen by later reads of
            // SaoTotTheoCan.
            get
            {
                // The collection initializer calls Add for each pair. Writing the same EnumCan
                // twice at the outer level, or the same integer twice inside one inner block,
                // therefore compiles but throws ArgumentException every time the getter runs.
                // Slots with no entries are written as empty lists instead of being left out,
                // which keeps every key from 1 to 12 present. Removing such a line would turn a
                // lookup that now returns an empty list into a KeyNotFoundException. Within a
                // list, element order follows the initializer, and trailing commas inside the
                // braces add no elements.
                return new Dictionary<EnumCan, Dictionary<int, List<EnumSaoTot>>>() {
            {
                EnumCan.Giáp, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quý,}},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Đức, EnumSaoTot.Thiên_Quý, }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quý,}},
                    {4, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Không, EnumSaoTot.Thiên_Xá, }},
                    {5, new List<EnumSaoTot>(){}},
                    {6, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Đức, EnumSaoTot.Thiên_đức,EnumSaoTot.Thiên_Xá, }},
                    {7, new List<EnumSaoTot>(){}},
                    {8,new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Phúc, EnumSaoTot.Nguyệt_Không, }},
                    {9,new List<EnumSaoTot>(){}},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Đức, EnumSaoTot.Thiên_Xá,}},
                    {11,  new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Ân,  }},
                    {12,  new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Không, EnumSaoTot.Thiên_Xá, }},
                }
           },
           {
                EnumCan.Ất , 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quý,}},
                    {2, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quý, }},
                    {3, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quý,}},
                    {4, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp, }},
                    {5, new List<EnumSaoTot>(){}},
                    {6, new List<EnumSaoTot>(){}},
                    {7, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Phúc,}},
                    {8,new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_đức_hợp, }},
                    {9,new List<EnumSaoTot>(){}},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Ân, EnumSaoTot.Thiên_đức }},
                    {11,  new List<EnumSaoTot>(){  }},
                    {12,  new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Nguyệt_đức_hợp, }},
                }
           },
           {
                EnumCan.Bính, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Đức,EnumSaoTot.Nguyệt_Ân }},
                    {2, new List<EnumSaoTot>(){}},
                    {3, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Không,}},
                    {4, new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Thiên_Quý}},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Đức, EnumSaoTot.Thiên_Quý, }},
                    {6, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý,}},
                    {7, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Không, }},
                    {8,new List<EnumSaoTot>(){}},
                    {9,new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Đức, EnumSaoTot.Thiên_đức,}},
                    {10, new List<EnumSaoTot>(){}},
                    {11,  new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Phúc, EnumSaoTot.Nguyệt_Không, }},
                    {12,  new List<EnumSaoTot>(){}},
                }
           },
           {
                EnumCan.Đinh, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức }},
                    {2, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Ân, }},
                    {3, new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Nguyệt_đức_hợp, }},
                    {4, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý}},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Quý, }},
                    {6, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý, }},
                    {7, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp, }},
                    {8,new List<EnumSaoTot>(){}},
                    {9,new List<EnumSaoTot>(){}},
                    {10, new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Phúc, }},
                    {11,  new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp, }},
                    {12,  new List<EnumSaoTot>(){}},
                }
           },
           {
                EnumCan.Mậu, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){ EnumSaoTot.Thiên_Xá }},
                    {2, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Phúc,EnumSaoTot.Thiên_Xá }},
                    {3, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Xá }},
                    {4, new List<EnumSaoTot>(){}},
                    {5, new List<EnumSaoTot>(){ EnumSaoTot.Nguyệt_Ân, }},
                    {6, new List<EnumSaoTot>(){}},
                    {7, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp, EnumSaoTot.Thiên_Xá}},
                    {8,new List<EnumSaoTot>(){EnumSaoTot.Thiên_Xá, }},
                    {9,new List<EnumSaoTot>(){EnumSaoTot.Thiên_Xá, }},
                    {10, new List<EnumSaoTot>(){}},
                    {11,  new List<EnumSaoTot>(){}},
                    {12,  new List<EnumSaoTot>(){}},
                }
           },
           {
                EnumCan.Kỷ, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){EnumSaoTot.Thiên_Phúc }},
                    {2, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp, }},
                    {3, new List<EnumSaoTot>(){}},
                    {4, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Ân,}},
                    {5, new List<EnumSaoTot>(){ }},
                    {6, new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Nguyệt_đức_hợp}},
                    {7, new List<EnumSaoTot>(){}},
                    {8,new List<EnumSaoTot>(){}},
                    {9,new List<EnumSaoTot>(){}},
                    {10, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp, }},
                    {11,  new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp, }},
                    {12,  new List<EnumSaoTot>(){}},
                }
           },
           {
                EnumCan.Canh, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){}},
                    {2, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Không, }},
                    {3, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Ân, }},
                    {4, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Đức, }},
                    {5, new List<EnumSaoTot>(){}},
                    {6, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Không, }},
                    {7, new List<EnumSaoTot>(){}},
                    {8,new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Đức, }},
                    {9,new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Ân, }},
                    {10, new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Nguyệt_Không}},
                    {11,  new List<EnumSaoTot>(){}},
                    {12,  new List<EnumSaoTot>(){ EnumSaoTot.Thiên_đức, EnumSaoTot.Nguyệt_Đức}},
                }
           },
           {
                EnumCan.Tân, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp,}},
                    {2, new List<EnumSaoTot>(){}},
                    {3, new List<EnumSaoTot>(){}},
                    {4, new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức, EnumSaoTot.Thiên_Phúc}},
                    {5, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_đức_hợp, EnumSaoTot.Thiên_Phúc}},
                    {6, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Ân}},
                    {7, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý}},
                    {8,new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý}},
                    {9,new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý,EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Nguyệt_đức_hợp}},
                    {10, new List<EnumSaoTot>(){}},
                    {11,  new List<EnumSaoTot>(){}},
                    {12,  new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Ân}},
                }
           },
           {
                EnumCan.Nhâm, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức_hợp, EnumSaoTot.Nguyệt_Không}},
                    {2, new List<EnumSaoTot>(){}},
                    {3, new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức, EnumSaoTot.Nguyệt_Đức}},
                    {4, new List<EnumSaoTot>(){}},
                    {5, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Không, EnumSaoTot.Thiên_Phúc}},
                    {6, new List<EnumSaoTot>(){}},
                    {7, new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Đức, EnumSaoTot.Nguyệt_Ân}},
                    {8,new List<EnumSaoTot>(){}},
                    {9,new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Không}},
                    {10, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý}},
                    {11,  new List<EnumSaoTot>(){EnumSaoTot.Nguyệt_Đức, EnumSaoTot.Thiên_Quý}},
                    {12,  new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý}},
                }
           },
           {
                EnumCan.Quý, 
                new Dictionary<int, List<EnumSaoTot>>() {
                    {1,  new List<EnumSaoTot>(){}},
                    {2, new List<EnumSaoTot>(){}},
                    {3, new List<EnumSaoTot>(){}},
                    {4, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Phúc}},
                    {5, new List<EnumSaoTot>(){}},
                    {6, new List<EnumSaoTot>(){}},
                    {7, new List<EnumSaoTot>(){EnumSaoTot.Thiên_đức}},
                    {8,new List<EnumSaoTot>(){}},
                    {9,new List<EnumSaoTot>(){}},
                    {10, new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý}},
                    {11,  new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý}},
                    {12,  new List<EnumSaoTot>(){EnumSaoTot.Thiên_Quý}},
                }
           },
            };
            }
        }
    }
}
