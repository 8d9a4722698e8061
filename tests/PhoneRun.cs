using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;

namespace Tests
{
    /// <summary>
    /// Starts an app on the phone stand-in as the host does, each start in a load context of its own
    /// (a new process on the phone), on a device folder of the test's own, in the phone's time zone.
    /// </summary>
    public sealed class PhoneRun
    {
        private static readonly string[] Isolated = { "PhoneHost", "WindowsPhone", "PhongThuyWP7", "CloudLunarCalendar", "DichHocLibs" };
        private readonly object phone;

        static PhoneRun()
        {
            Environment.SetEnvironmentVariable("TZ", "Asia/Ho_Chi_Minh");
            TimeZoneInfo.ClearCachedData();
        }

        private PhoneRun(object phone, string folder)
        {
            this.phone = phone;
            DeviceFolder = folder;
        }

        public string DeviceFolder { get; private set; }
        public string Screen { get; private set; }

        public static string NewDeviceFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "wp7-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static PhoneRun Start(string app, string page = null, string folder = null)
        {
            folder = folder ?? NewDeviceFolder();
            var context = new IsolatedContext();
            var host = context.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "PhoneHost.dll"));
            var type = host.GetType("PhoneHost.Phone");
            var run = new PhoneRun(type.GetMethod("Start").Invoke(null, new object[] { app, page, folder }), folder);
            run.Screen = (string)type.GetMethod("Screen").Invoke(run.phone, null);
            return run;
        }

        /// <summary>Runs the commands one by one and returns the screen after the last.</summary>
        public string Run(params string[] commands)
        {
            foreach (var command in commands)
                Screen = (string)phone.GetType().GetMethod("Run").Invoke(phone, new object[] { command });
            return Screen;
        }

        private class IsolatedContext : AssemblyLoadContext
        {
            protected override Assembly Load(AssemblyName name)
            {
                return Isolated.Contains(name.Name) ? LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, name.Name + ".dll")) : null;
            }
        }
    }
}
