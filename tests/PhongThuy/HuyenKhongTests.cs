/*
 * Runs the Huyền Không page for a Tý-facing building of 2005 viewed on 2024-05-01 at 10:00. The
 * same case appears in AlmanacTests, so the chart here should match TinhBan's centre values.
 * Tapping a palace or the details button opens a prompt, which back closes. The nine-star prompt
 * turns a host and a guest star into a reading.
 */
using Xunit;

namespace Tests.PhongThuy
{
    public class HuyenKhongTests
    {
        private static PhoneRun Chart()
        {
            var phone = PhoneRun.Start("PhongThuyWP7");
            // listHuong index 1 is Tý, so the sitting is Ngọ.
            phone.Run("tap Huyền Không Diệu Quyết", "pick listHuong 1", "pick txtNamTinhVan 2005-03-01",
                "pick txtNamXemPhongThuy 2024-05-01", "pick txtTime 10:00", "tap btnOK");
            return phone;
        }

        [Fact]
        public void ShowsTheChartPalaceDetailsAndChartDetails()
        {
            var phone = Chart();
            Assert.Contains("Hướng Tý Toạ Ngọ", phone.Screen);
            // The three numbers are the mountain star, the facing star and the period star: 3, 4
            // and 8.
            Assert.Contains("txtTrungCung: [Trung Cung: 3 4 8]", phone.Screen);
            Assert.Contains("txtBac: [Bắc: 7 9 4]", phone.Screen);
            Assert.Contains("txtNam: [Nam: 8 8 3]", phone.Screen);

            string palace = phone.Run("tap txtBac");
            Assert.Contains("==== prompt: Hướng Bắc ====", palace);
            Assert.Contains("Hướng Tinh 9 Hữu bật Vượng Khí", palace);
            Assert.Contains("Lược Đoán Cửu Tinh Cửu gặp Thất là khắc xuất", palace);
            Assert.DoesNotContain("prompt", phone.Run("back"));

            string chart = phone.Run("tap btnChiTiet");
            Assert.Contains("==== prompt: Tinh Bàn ====", chart);
            Assert.Contains("Vận 8", chart);
            Assert.Contains("Niên Tinh 3", chart);
        }

        [Fact]
        public void TheNineStarPromptReadsAHostAndGuestStar()
        {
            var phone = Chart();
            string prompt = phone.Run("tap txtTrungCung");
            Assert.Contains("[8]  9:Hữu bật|Cửu tử", prompt);
            // The star lists start at index 0 for star one. Picking 0 and 5 therefore reads star
            // one meeting star six.
            string reading = phone.Run("pick listSaoChu 0", "pick listSaoKhach 5", "tap btnSubmit");
            Assert.Contains("tblLuocDoan: Nhất gặp Lục là sinh nhập", reading);
        }

        [Fact]
        public void FacingAndSittingStayOpposite()
        {
            var phone = PhoneRun.Start("PhongThuyWP7");
            // The "*" marks the selected row. Each pick moves the other list to the mountain
            // twelve places on: facing 1 gives Ngọ at 13, and sitting 0 gives Bính at 12.
            Assert.Contains("[12]* Bính", phone.Run("tap Huyền Không Diệu Quyết"));
            Assert.Contains("[13]* Ngọ", phone.Run("pick listHuong 1"));
            Assert.Contains("[12]* Bính", phone.Run("pick listToa 0"));
        }
    }
}
