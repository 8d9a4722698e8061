// Stand-in for Microsoft.Phone.Shell (PhoneApplicationService with its State and lifetime events, the
// application bar), System.IO.IsolatedStorage.IsolatedStorageSettings and Microsoft.Phone.Marketplace,
// plus the phone's device folder where the apps' settings and the phone's data are kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Windows;

namespace Microsoft.Phone
{
    /// <summary>The phone's storage: one folder, under the user's home unless the host or a test sets another.</summary>
    internal static class Device
    {
        private static string folder;

        internal static string Folder
        {
            get
            {
                if (folder == null)
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".wp7-device");
                Directory.CreateDirectory(folder);
                return folder;
            }
            set { folder = value; }
        }
    }
}

namespace Microsoft.Phone.Shell
{
    public class LaunchingEventArgs : EventArgs { }
    public class ActivatedEventArgs : EventArgs { }
    public class DeactivatedEventArgs : EventArgs { }
    public class ClosingEventArgs : EventArgs { }

    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
            State = new Dictionary<string, object>();
        }

        public static PhoneApplicationService Current { get; private set; }
        public IDictionary<string, object> State { get; private set; }

        public event EventHandler<LaunchingEventArgs> Launching;
        /// <summary>
        /// Only Launching and Closing have raisers here. On the phone, Activated and Deactivated
        /// fire when the app comes back from the background or leaves for it.
        /// </summary>
        public event EventHandler<ActivatedEventArgs> Activated;
        public event EventHandler<DeactivatedEventArgs> Deactivated;
        public event EventHandler<ClosingEventArgs> Closing;

        internal void RaiseLaunching()
        {
            if (Launching != null)
                Launching(this, new LaunchingEventArgs());
        }

        internal void RaiseClosing()
        {
            if (Closing != null)
                Closing(this, new ClosingEventArgs());
        }
    }

    public interface IApplicationBar
    {
        IList Buttons { get; }
        IList MenuItems { get; }
        bool IsVisible { get; set; }
        bool IsMenuEnabled { get; set; }
    }

    public class ApplicationBar : IApplicationBar
    {
        public ApplicationBar()
        {
            Buttons = new ArrayList();
            MenuItems = new ArrayList();
            IsVisible = true;
            IsMenuEnabled = true;
        }

        public IList Buttons { get; private set; }
        public IList MenuItems { get; private set; }
        public bool IsVisible { get; set; }
        public bool IsMenuEnabled { get; set; }
    }

    public class ApplicationBarMenuItem
    {
        public ApplicationBarMenuItem() { IsEnabled = true; }
        public string Text { get; set; }
        public bool IsEnabled { get; set; }
        public event EventHandler Click;

        internal void RaiseClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class ApplicationBarIconButton : ApplicationBarMenuItem
    {
        public Uri IconUri { get; set; }
    }
}

namespace System.IO.IsolatedStorage
{
    /// <summary>The app's settings, kept in the device folder under the app's name.</summary>
    public class IsolatedStorageSettings
    {
        private static IsolatedStorageSettings settings;
        private readonly string file;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private IsolatedStorageSettings(string file)
        {
            this.file = file;
            if (!File.Exists(file))
                return;
            var stored = JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(file));
            // A value comes back only if Type.GetType resolves its stored full type name and
            // Convert.ChangeType can rebuild it from its invariant string. The phone's settings
            // instead serialize any data-contract type.
            foreach (var pair in stored)
                values[pair.Key] = Convert.ChangeType(pair.Value[1], Type.GetType(pair.Value[0]), CultureInfo.InvariantCulture);
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                if (settings == null)
                {
                    string app = Application.Current.GetType().Assembly.GetName().Name;
                    string folder = Path.Combine(Microsoft.Phone.Device.Folder, app);
                    Directory.CreateDirectory(folder);
                    settings = new IsolatedStorageSettings(Path.Combine(folder, "settings.json"));
                }
                return settings;
            }
        }

        public object this[string key]
        {
            get { return values[key]; }
            set
            {
                values[key] = value;
                // Each assignment rewrites the whole file at once. The phone's settings reach
                // storage only on Save or when the app exits.
                Save();
            }
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        public void Save()
        {
            var stored = new Dictionary<string, string[]>();
            foreach (var pair in values)
                stored[pair.Key] = new[] { pair.Value.GetType().FullName, Convert.ToString(pair.Value, CultureInfo.InvariantCulture) };
            File.WriteAllText(file, JsonSerializer.Serialize(stored));
        }
    }
}

namespace Microsoft.Phone.Marketplace
{
    /// <summary>The Marketplace licence: this stand-in has no store, so the app is always a trial (unpaid).</summary>
    public class LicenseInformation
    {
        public bool IsTrial()
        {
            return true;
        }
    }
}
