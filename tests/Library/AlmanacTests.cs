/*
 * Checks DichHocLibs almanac results against fixed expected values. These cover day Can Chi, Trực,
 * the 28 stars and hoàng đạo of a date, and a person's cung mệnh with the eight-direction mapping
 * of BatTrach. They also cover the flying-star chart of TinhBan for a building, and lookups in the
 * library's tables and value types. Every case is a direct call with no app or device folder
 * involved.
 */
using System;
using System.Linq;
using DichHocLibs;
using Xunit;

namespace Tests.Library
{
    public class AlmanacTests
    {
        [Theory]
        [InlineData(2024, 2, 10, "Giáp Thìn", EnumTruc.Mãn, Enum28Sao.Đê, Enum12SaoHoangDao.Kim_Quỹ)]
        [InlineData(2000, 1, 1, "Mậu Ngọ", EnumTruc.Phá, Enum28Sao.Vị, Enum12SaoHoangDao.Tư_Mệnh)]
        public void DayCanChiTrucSaoAndHoangDao(int y, int m, int d, string canChi, EnumTruc truc, Enum28Sao sao, Enum12SaoHoangDao hoangDao)
        {
            // 2024-02-10 is lunar 1/1/2024. 9:00 keeps the instant well inside the day.
            var amLich = new AmLich(new DateTime(y, m, d, 9, 0, 0));
            Assert.Equal(canChi, amLich.NgayCanChi.CanChiName);
            Assert.Equal(truc, amLich.Truc);
            Assert.Equal(sao, amLich.SaoNhiThapBatTu);
            Assert.Equal(hoangDao, amLich.SaoHoangDao);
        }

        [Fact]
        public void CungMenhAndBatTrachForAManBornIn1980()
        {
            var cungMenh = new CungMenh(1980, EnumGioiTinh.Nam);
            Assert.Equal(Enum8Que.Khôn, cungMenh.CungPhiBatTrach);
            // Maps each of the eight palaces to its direction for the Khôn trigram, so each palace
            // can be looked up directly.
            var huongs = new BatTrach(cungMenh.CungPhiBatTrach).GhepQuais.ToDictionary(g => g.Cung, g => g.HuongQueRa);
            Assert.Equal(Enum8Huong.Đông_Bắc, huongs[Enum8Cung.Sinh_Khí]);
            Assert.Equal(Enum8Huong.Tây, huongs[Enum8Cung.Thiên_Y]);
            Assert.Equal(Enum8Huong.Tây_Nam, huongs[Enum8Cung.Phục_Vị]);
            Assert.Equal(Enum8Huong.Bắc, huongs[Enum8Cung.Tuyệt_Mệnh]);
        }

        [Fact]
        public void TinhBanFacingTyBuiltIn2005()
        {
            var huong = DichHoc.Son24Huong.First(s => s.TenSon == "Tý");
            // A Tý facing gives a Ngọ sitting. A 2005 build falls in period 8. The mountain chart
            // centres on 3 and flies in reverse, while the facing chart centres on 4 and flies
            // forward. The annual star for 2024 is 3.
            var tinhBan = new TinhBan(2005, new DateTime(2024, 5, 1, 10, 0, 0), huong, false);
            Assert.Equal("Ngọ", tinhBan.Toa.TenSon);
            Assert.Equal(8, tinhBan.TamNguyenVanBan.Van);
            Assert.Equal(new[] { 3, 4 }, new[] { tinhBan.SonBan.TrungCung, tinhBan.HuongBan.TrungCung });
            Assert.True(tinhBan.HuongBan.IsThuan);
            Assert.False(tinhBan.SonBan.IsThuan);
            Assert.Equal(3, tinhBan.LuuNienPhiTinh);
        }

        [Theory]
        [InlineData(2024, 1, 10, 4, 6)]
        [InlineData(2024, 2, 6, 3, 5)]
        public void YearAndMonthStarsTurnAtLapXuanNotAtTet(int y, int m, int d, int nienTinh, int nguyetTinh)
        {
            // Lập xuân 2024 falls on 4 February and Tết on 10 February. 10 January still reads the
            // previous year's stars, 4 and 6. 6 February is after Lập xuân but before Tết, and
            // already reads 3 and 5.
            var tinhBan = new TinhBan(2005, new DateTime(y, m, d, 10, 0, 0), DichHoc.Son24Huong.First.Value, false);
            Assert.Equal(new[] { nienTinh, nguyetTinh }, new[] { tinhBan.LuuNienPhiTinh, tinhBan.LuuNguyetPhiTinh });
        }

        [Fact]
        public void DayTermsAndStarsFollowTheirTables()
        {
            // The term text carries the term's start date. 3 January 2026 still lies in Đông chí,
            // which began on 21/12.
            Assert.Equal("Đông chí (21/12)", new AmLich(new DateTime(2026, 1, 3)).TietKhiInfo);
            Assert.DoesNotContain("Thiên Cương", new AmLich(new DateTime(2027, 2, 14)).SaoXau);
            Assert.True(DichHoc.SaoTotTheoCanChi[new CanChi(EnumCan.Giáp, EnumChi.Ngọ)].ContainsKey(5));
            Assert.True(DichHoc.SaoTotTheoCanChi[new CanChi(EnumCan.Giáp, EnumChi.Tý)].ContainsKey(10));
        }

        [Fact]
        public void ClashesTriadsAndMountainsMatchOnlyWhatTheyShare()
        {
            // Mậu Thìn gives an empty TuongXungs.
            Assert.Empty(new CanChi(EnumCan.Mậu, EnumChi.Thìn).TuongXungs);
            Assert.Equal(EnumChi.Dậu, DichHoc.VongTruongSinh[Enum5Hanh.Kim][Enum12VongTruongSinh.Đế_Vượng]);
            // Two mountains with the same name but different numbers are not equal, so equality
            // involves more than the name.
            Assert.NotEqual(new Son24Huong(0, "Tý"), new Son24Huong(15, "Tý"));
        }
    }
}
