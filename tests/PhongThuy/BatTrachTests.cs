/*
 * Runs the Bát Trạch page of the feng-shui app for a person born 1980-05-01 and checks the
 * resulting view. The results are the cung phi, the direction of each of the eight palaces, and
 * the 24-mountain reading for the chosen door. View sets birth date, sex, door index and viewing
 * date before confirming.
 */
using Xunit;

namespace Tests.PhongThuy
{
    public class BatTrachTests
    {
        private static string View(int huongCua)
        {
            var phone = PhoneRun.Start("PhongThuyWP7");
            return phone.Run("tap Bát Trạch", "pick txtNamSinh 1980-05-01", "pick rbtnNam on", "pick listHuong " + huongCua,
                "pick txtNamXemPhongThuy 2024-06-01", "tap btnOK");
        }

        [Fact]
        public void ShowsCungMenhPalacesAndTheStarsOfTheChosenDoor()
        {
            // Door index 2 is Đông Mão. The palace rows run [0] to [7] and the mountain rows [0]
            // to [23]. For a man born in 1980 the palaces match AlmanacTests: Khôn, with Sinh Khí
            // to the Đông Bắc.
            string screen = View(2);
            Assert.Contains("==== BatTrachView ====", screen);
            Assert.Contains("Hướng Của Đông Mão", screen);
            Assert.Contains("Cung Phi Bát Trạch Khôn Bát Tự Cấn", screen);
            Assert.Contains("[0]  Sinh Khí Đông Bắc", screen);
            Assert.Contains("[7]  Phục Vị Tây Nam", screen);
            Assert.Contains("[0]  Tỵ Phước đức", screen);
            Assert.Contains("[23]  Tốn Vượng tài", screen);
        }

        [Fact]
        public void EachDoorReadsItsOwnMountain()
        {
            Assert.Contains("Hướng Của Bắc Tý", View(0));
            // View is called once per door. Each call starts a fresh app, so each door's reading
            // is checked on its own.
            Assert.Contains("[0]  Thân Phước đức", View(4));
        }

        [Fact]
        public void AWomanIsReadAsNu()
        {
            var phone = PhoneRun.Start("PhongThuyWP7");
            // Without a door or viewing date, the view still shows that a woman born in 1980 reads
            // as Tốn instead of a man's Khôn.
            string screen = phone.Run("tap Bát Trạch", "pick txtNamSinh 1980-05-01", "pick rbtnNu on", "tap btnOK");
            Assert.Contains("Giới tính Nữ", screen);
            Assert.Contains("Cung Phi Bát Trạch Tốn", screen);
        }
    }
}
