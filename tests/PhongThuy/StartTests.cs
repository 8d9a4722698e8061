/*
 * Checks the feng-shui app's start page and menu, and a trial limit that counts launches in the
 * device folder. The ten launches reuse that folder and quit between runs.
 */
using Xunit;

namespace Tests.PhongThuy
{
    public class StartTests
    {
        [Fact]
        public void StartsOnMainPageAndItsMenuReachesAbout()
        {
            var phone = PhoneRun.Start("PhongThuyWP7");
            Assert.Contains("==== MainPage ====", phone.Screen);
            Assert.Contains("---- menu: [Huyền Không Diệu Quyết]  [Bát Trạch]  [Thông tin]", phone.Screen);

            Assert.Contains("==== AboutPage ====", phone.Run("tap Thông tin"));
            Assert.Contains("==== MainPage ====", phone.Run("back"));
        }

        [Fact]
        public void TheEleventhLaunchOfATrialDisablesBothMenuItems()
        {
            string folder = PhoneRun.NewDeviceFolder();
            for (int i = 0; i < 10; i++)
            {
                var launch = PhoneRun.Start("PhongThuyWP7", null, folder);
                Assert.Contains("[Huyền Không Diệu Quyết]  [Bát Trạch]", launch.Screen);
                launch.Run("quit");
            }

            var phone = PhoneRun.Start("PhongThuyWP7", null, folder);
            // Once the limit is reached, both feature items turn into disabled "Trial" entries,
            // while Thông tin stays usable.
            Assert.Contains("---- menu: [Trial](disabled)  [Trial](disabled)  [Thông tin]", phone.Screen);
            // Tapping a disabled item shows an error line marked with "!".
            Assert.Contains("! Trial is disabled", phone.Run("tap Trial"));
        }
    }
}
