// Stand-in for Microsoft.Phone.UserData: the phone's calendar, kept as a plain text store in the
// device folder (calendar.txt), one appointment a line:
//   start | end | subject | location | details | account
// with times as "yyyy-MM-dd HH:mm"; the last three fields may be left out, lines starting with # are
// skipped. Searches complete on the dispatcher, as on the phone.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Threading;

namespace Microsoft.Phone.UserData
{
    public enum StorageKind { Phone, WindowsLive, Outlook, Facebook, Other }

    public class Account
    {
        public string Name { get; internal set; }
        public StorageKind Kind { get; internal set; }
    }

    public class Appointment
    {
        public string Subject { get; internal set; }
        public DateTime StartTime { get; internal set; }
        public DateTime EndTime { get; internal set; }
        public string Location { get; internal set; }
        public string Details { get; internal set; }

        public override string ToString()
        {
            return Subject;
        }
    }

    public class AppointmentsSearchEventArgs : EventArgs
    {
        public IEnumerable<Appointment> Results { get; internal set; }
    }

    public class Appointments
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm";

        public event EventHandler<AppointmentsSearchEventArgs> SearchCompleted;

        public IEnumerable<Account> Accounts
        {
            get { return ReadLines().Select(f => f.Length > 5 && f[5].Length > 0 ? f[5] : "Phone").Distinct().Select(ToAccount).ToList(); }
        }

        /// <summary>The appointments that start in [start, end], earliest first, at most maximumItems.</summary>
        public void SearchAsync(DateTime startTimeInclusive, DateTime endTimeInclusive, int maximumItems, object state)
        {
            var results = Read().Where(a => a.StartTime >= startTimeInclusive && a.StartTime <= endTimeInclusive)
                .OrderBy(a => a.StartTime).Take(maximumItems).ToList();
            Dispatcher.Current.BeginInvoke(() =>
            {
                if (SearchCompleted != null)
                    SearchCompleted(this, new AppointmentsSearchEventArgs { Results = results });
            });
        }

        private static string StorePath
        {
            get { return Path.Combine(Device.Folder, "calendar.txt"); }
        }

        /// <summary>The store's lines, each split into its trimmed fields.</summary>
        private static IEnumerable<string[]> ReadLines()
        {
            if (!File.Exists(StorePath))
                return new string[0][];
            return File.ReadAllLines(StorePath).Where(l => l.Trim().Length > 0 && !l.TrimStart().StartsWith("#"))
                .Select(l => l.Split('|').Select(f => f.Trim()).ToArray()).ToList();
        }

        private static IEnumerable<Appointment> Read()
        {
            return ReadLines().Select(f => new Appointment
            {
                StartTime = DateTime.ParseExact(f[0], TimeFormat, CultureInfo.InvariantCulture),
                EndTime = DateTime.ParseExact(f[1], TimeFormat, CultureInfo.InvariantCulture),
                Subject = f[2],
                Location = f.Length > 3 ? f[3] : "",
                Details = f.Length > 4 ? f[4] : ""
            });
        }

        private static Account ToAccount(string name)
        {
            StorageKind kind;
            return new Account { Name = name, Kind = Enum.TryParse(name, out kind) ? kind : StorageKind.Other };
        }

        /// <summary>Adds an appointment to the store, as the phone's calendar sync does.</summary>
        internal static void Add(DateTime start, DateTime end, string subject, string location, string details, string account)
        {
            var fields = new[] { start.ToString(TimeFormat, CultureInfo.InvariantCulture), end.ToString(TimeFormat, CultureInfo.InvariantCulture), subject, location, details, account };
            File.AppendAllText(StorePath, string.Join(" | ", fields.Select(s => (s ?? "").Replace("|", "/").Replace("\n", " "))) + Environment.NewLine);
        }
    }
}
