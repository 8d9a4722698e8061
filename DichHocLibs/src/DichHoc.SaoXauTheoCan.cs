/*
 * Provides a static lookup from each EnumCan value to a table of integer keys 1 through 12, each
 * mapped to a list of EnumSaoXau values, as a member of the partial DichHoc class. Callers index
 * first by the can and then by the number to get the list. For example,
 * SaoXauTheoCan[EnumCan.Mậu][6] gives a one-item list holding Trùng_phục. The data is a fixed
 * literal with no inputs and no shared state, because the property builds it afresh on every read.
 * Most cells hold an empty list rather than null, so any found entry can be iterated without a
 * null check.
 */
using System.Collections.Generic;

namespace DichHocLibs
{
    public partial class DichHoc
    {
        /// <summary>
        /// Ten can keys are listed: Giáp, Ất, Bính, Đinh, Mậu, Kỷ, Canh, Tân, Nhâm and Quý, and
        /// each has exactly twelve inner keys, 1 through 12. The Dictionary indexer throws
        /// KeyNotFoundException for a can not listed here or for a number outside 1 to 12, such as
        /// 0 or 13, so use TryGetValue where the number comes from unchecked input. Lists hold at
        /// most three values. The only three-value cell is Nhâm at 10, with Trùng_Tang, Trùng_phục
        /// and Tứ_thời_đại_mộ, and it is also the only cell holding Tứ_thời_đại_mộ.
        /// </summary>
        public static Dictionary<EnumCan, Dictionary<int, List<EnumSaoXau>>> SaoXauTheoCan
        {
            // The getter has no backing field, so each access allocates eleven dictionaries (one
            // outer plus ten inner) and 120 lists (ten cans times twelve numbers). A caller that
            // adds to or clears a returned list changes only its own copy, and the next read
            // starts over from the literal below. Code that reads this property inside a loop
            // should read it once into a local, so the whole table is not rebuilt on every
            // iteration.
            get
            {
                // The nested collection initializers call Add for each pair. A key repeated while
                // editing this literal, such as two entries for 5 under one can, therefore throws
                // ArgumentException on every read of the property instead of failing at compile
                // time. Every can keeps all twelve numbers, even where the list is empty, so
                // callers can index any number from 1 to 12 without a missing-key check. Some cans
                // mirror each other. Giáp has Trùng_Tang and Dương_thác at 1 and Trùng_phục and
                // Âm_thác at 7, and Canh swaps those two pairs. Ất and Tân swap the same pairs
                // between 2 and 8.
                return new Dictionary<EnumCan, Dictionary<int, List<EnumSaoXau>>>
                {
                    { EnumCan.Giáp, new Dictionary<int, List<EnumSaoXau>>
                    {
                        { 1, new List<EnumSaoXau> { EnumSaoXau.Trùng_Tang, EnumSaoXau.Dương_thác } },
                        { 2, new List<EnumSaoXau>() },
                        { 3, new List<EnumSaoXau>{EnumSaoXau.Dương_thác} },
                        { 4, new List<EnumSaoXau>() },
                        { 5, new List<EnumSaoXau>() },
                        { 6, new List<EnumSaoXau>() },
                        { 7, new List<EnumSaoXau> { EnumSaoXau.Trùng_phục, EnumSaoXau.Âm_thác} },
                        { 8, new List<EnumSaoXau>() },
                        { 9, new List<EnumSaoXau>{EnumSaoXau.Âm_thác} },
                        { 10, new List<EnumSaoXau>() },
                        { 11, new List<EnumSaoXau>() },
                        { 12, new List<EnumSaoXau>() },
                    } },
                    { EnumCan.Ất, new Dictionary<int, List<EnumSaoXau>>
                    {
                        { 1, new List<EnumSaoXau>() },
                        { 2, new List<EnumSaoXau> { EnumSaoXau.Trùng_Tang, EnumSaoXau.Dương_thác} },
                        { 3, new List<EnumSaoXau>() },
                        { 4, new List<EnumSaoXau>() },
                        { 5, new List<EnumSaoXau>() },
                        { 6, new List<EnumSaoXau>() },
                        { 7, new List<EnumSaoXau>() },
                        { 8, new List<EnumSaoXau> { EnumSaoXau.Trùng_phục, EnumSaoXau.Âm_thác} },
                        { 9, new List<EnumSaoXau>() },
                        { 10, new List<EnumSaoXau>() },
                        { 11, new List<EnumSaoXau>() },
                        { 12, new List<EnumSaoXau>() },
                    } },
                    { EnumCan.Bính, new Dictionary<int, List<EnumSaoXau>>
                    {
                        { 1, new List<EnumSaoXau>() },
                        { 2, new List<EnumSaoXau>() },
                        { 3, new List<EnumSaoXau>() },
                        { 4, new List<EnumSaoXau>{ EnumSaoXau.Trùng_Tang } },
                        { 5, new List<EnumSaoXau>{EnumSaoXau.Âm_thác, EnumSaoXau.Dương_thác}},
                        { 6, new List<EnumSaoXau>() },
                        { 7, new List<EnumSaoXau>() },
                        { 8, new List<EnumSaoXau>() },
                        { 9, new List<EnumSaoXau>() },
                        { 10, new List<EnumSaoXau>() },
                        { 11, new List<EnumSaoXau>() },
                        { 12, new List<EnumSaoXau>() },
                    } },
                    { EnumCan.Đinh, new Dictionary<int, List<EnumSaoXau>>
                    {
                        {1, new List<EnumSaoXau>()},
                        {2, new List<EnumSaoXau>()},
                        {3, new List<EnumSaoXau>()},
                        {4, new List<EnumSaoXau>{EnumSaoXau.Âm_thác, EnumSaoXau.Dương_thác}},
                        {5, new List<EnumSaoXau>{EnumSaoXau.Trùng_Tang}},
                        {6, new List<EnumSaoXau>{ EnumSaoXau.Âm_thác, EnumSaoXau.Dương_thác}},
                        {7, new List<EnumSaoXau>()},
                        {8, new List<EnumSaoXau>()},
                        {9, new List<EnumSaoXau>()},
                        {10, new List<EnumSaoXau>()},
                        {11, new List<EnumSaoXau>()},
                        {12, new List<EnumSaoXau>()},
                    } },
                    { EnumCan.Mậu, new Dictionary<int, List<EnumSaoXau>>
                    {
                        {1, new List<EnumSaoXau>()},
                        {2, new List<EnumSaoXau>()},
                        {3, new List<EnumSaoXau>()},
                        {4, new List<EnumSaoXau>()},
                        {5, new List<EnumSaoXau>()},
                        {6, new List<EnumSaoXau> { EnumSaoXau.Trùng_phục}},
                        {7, new List<EnumSaoXau>()},
                        {8, new List<EnumSaoXau>()},
                        {9, new List<EnumSaoXau>()},
                        {10, new List<EnumSaoXau>()},
                        {11, new List<EnumSaoXau>()},
                        {12, new List<EnumSaoXau>()},
                    } },
                    { EnumCan.Kỷ, new Dictionary<int, List<EnumSaoXau>>
                    {
                        { 1, new List<EnumSaoXau>() },
                        { 2, new List<EnumSaoXau>() },
                        { 3, new List<EnumSaoXau> { EnumSaoXau.Trùng_Tang, EnumSaoXau.Trùng_phục } },
                        { 4, new List<EnumSaoXau>() },
                        { 5, new List<EnumSaoXau>() },
                        { 6, new List<EnumSaoXau> { EnumSaoXau.Trùng_Tang } },
                        { 7, new List<EnumSaoXau>() },
                        { 8, new List<EnumSaoXau>() },
                        { 9, new List<EnumSaoXau> { EnumSaoXau.Trùng_Tang, EnumSaoXau.Trùng_phục } },
                        { 10, new List<EnumSaoXau>() },
                        { 11, new List<EnumSaoXau>() },
                        { 12, new List<EnumSaoXau> { EnumSaoXau.Trùng_Tang, EnumSaoXau.Trùng_phục } }
                    } },
                    { EnumCan.Canh, new Dictionary<int, List<EnumSaoXau>>
                    {
                        { 1, new List<EnumSaoXau>{EnumSaoXau.Trùng_phục, EnumSaoXau.Âm_thác} },
                        { 2, new List<EnumSaoXau>() },
                        { 3, new List<EnumSaoXau>{EnumSaoXau.Âm_thác} },
                        { 4, new List<EnumSaoXau>() },
                        { 5, new List<EnumSaoXau>() },
                        { 6, new List<EnumSaoXau>() },
                        { 7, new List<EnumSaoXau>{EnumSaoXau.Trùng_Tang, EnumSaoXau.Dương_thác} },
                        { 8, new List<EnumSaoXau>() },
                        { 9, new List<EnumSaoXau>{EnumSaoXau.Dương_thác} },
                        { 10, new List<EnumSaoXau>() },
                        { 11, new List<EnumSaoXau>() },
                        { 12, new List<EnumSaoXau>() },
                    } },
                    { EnumCan.Tân, new Dictionary<int, List<EnumSaoXau>>
                    {
                        { 1, new List<EnumSaoXau>() },
                        { 2, new List<EnumSaoXau>{EnumSaoXau.Trùng_phục, EnumSaoXau.Âm_thác} },
                        { 3, new List<EnumSaoXau>() },
                        { 4, new List<EnumSaoXau>() },
                        { 5, new List<EnumSaoXau>() },
                        { 6, new List<EnumSaoXau>() },
                        { 7, new List<EnumSaoXau>() },
                        { 8, new List<EnumSaoXau>{EnumSaoXau.Trùng_Tang, EnumSaoXau.Dương_thác} },
                        { 9, new List<EnumSaoXau>() },
                        { 10, new List<EnumSaoXau>() },
                        { 11, new List<EnumSaoXau>() },
                        { 12, new List<EnumSaoXau>() },
                    } },
                    { EnumCan.Nhâm, new Dictionary<int, List<EnumSaoXau>>
                    {
                        { 1, new List<EnumSaoXau>() },
                        { 2, new List<EnumSaoXau>() },
                        { 3, new List<EnumSaoXau>() },
                        { 4, new List<EnumSaoXau>{EnumSaoXau.Trùng_phục} },
                        { 5, new List<EnumSaoXau>() },
                        { 6, new List<EnumSaoXau>() },
                        { 7, new List<EnumSaoXau>() },
                        { 8, new List<EnumSaoXau>() },
                        { 9, new List<EnumSaoXau>() },
                        { 10, new List<EnumSaoXau>{EnumSaoXau.Trùng_Tang, EnumSaoXau.Trùng_phục, EnumSaoXau.Tứ_thời_đại_mộ} },
                        { 11, new List<EnumSaoXau>{EnumSaoXau.Âm_thác} },
                        { 12, new List<EnumSaoXau>{EnumSaoXau.Dương_thác} },
                    } },
                    { EnumCan.Quý, new Dictionary<int, List<EnumSaoXau>>
                    {
                        { 1, new List<EnumSaoXau>() },
                        { 2, new List<EnumSaoXau>() },
                        { 3, new List<EnumSaoXau>() },
                        { 4, new List<EnumSaoXau>() },
                        { 5, new List<EnumSaoXau>{EnumSaoXau.Trùng_phục} },
                        { 6, new List<EnumSaoXau>() },
                        { 7, new List<EnumSaoXau>() },
                        { 8, new List<EnumSaoXau>() },
                        { 9, new List<EnumSaoXau>() },
                        { 10, new List<EnumSaoXau>{EnumSaoXau.Âm_thác, EnumSaoXau.Dương_thác} },
                        { 11, new List<EnumSaoXau>{EnumSaoXau.Trùng_Tang, EnumSaoXau.Trùng_phục} },
                        { 12, new List<EnumSaoXau>{EnumSaoXau.Âm_thác, EnumSaoXau.Dương_thác} },
                    } },
                };
            }
        }
    }
}
