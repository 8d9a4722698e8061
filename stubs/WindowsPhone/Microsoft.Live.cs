// Stand-in for the Live SDK. SignInButton is a plain sign-in stand-in: a tap signs in the device's
// account (device folder live/account.json, made from the OS user name on first sign-in) and raises
// SessionChanged with a Connected session. LiveConnectClient is a small working replacement of the
// Live REST server on the device folder: GET "me", GET "me/picture", POST "me/events" (stored in
// live/events.json and added to the phone's calendar, as its sync would). Calls complete on the
// dispatcher.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Phone;
using Microsoft.Phone.UserData;

namespace Microsoft.Live
{
    public enum LiveConnectSessionStatus { Unknown, Connected, NotConnected }

    public class LiveConnectSession
    {
        internal LiveConnectSession(string accessToken) { AccessToken = accessToken; }
        public string AccessToken { get; private set; }
    }

    public class LiveConnectSessionChangedEventArgs : EventArgs
    {
        internal LiveConnectSessionChangedEventArgs(LiveConnectSessionStatus status, LiveConnectSession session)
        {
            Status = status;
            Session = session;
        }
        public LiveConnectSessionStatus Status { get; private set; }
        public LiveConnectSession Session { get; private set; }
    }

    public class LiveOperationCompletedEventArgs : EventArgs
    {
        internal LiveOperationCompletedEventArgs(IDictionary<string, object> result, Exception error)
        {
            Result = result;
            Error = error;
        }
        public IDictionary<string, object> Result { get; private set; }
        public Exception Error { get; private set; }
    }

    public class LiveConnectClient
    {
        private readonly LiveConnectSession session;

        public LiveConnectClient(LiveConnectSession session) { this.session = session; }

        public event EventHandler<LiveOperationCompletedEventArgs> GetCompleted;
        public event EventHandler<LiveOperationCompletedEventArgs> PostCompleted;

        public void GetAsync(string path)
        {
            Complete(() => Get(path), false);
        }

        public void PostAsync(string path, IDictionary<string, object> body)
        {
            Complete(() => Post(path, body), true);
        }

        private void Complete(Func<IDictionary<string, object>> call, bool post)
        {
            IDictionary<string, object> result = null;
            Exception error = null;
            try
            {
                // The call runs at once against files in the device folder, and only the
                // completion event waits for the dispatcher. The Live SDK instead sends an HTTP
                // request and completes when the response arrives.
                result = call();
            }
            catch (Exception ex)
            {
                error = ex;
            }
            Dispatcher.Current.BeginInvoke(() =>
            {
                var handler = post ? PostCompleted : GetCompleted;
                if (handler != null)
                    handler(this, new LiveOperationCompletedEventArgs(result, error));
            });
        }

        private JsonObject Account()
        {
            var account = LiveAccount.Read();
            if (session == null || account == null || (string)account["token"] != session.AccessToken)
                throw new InvalidOperationException("The session is not signed in.");
            return account;
        }

        private IDictionary<string, object> Get(string path)
        {
            var account = Account();
            if (path == "me")
                return new Dictionary<string, object> { { "id", (string)account["id"] }, { "name", (string)account["name"] } };
            if (path == "me/picture")
                return new Dictionary<string, object> { { "location", new Uri(Path.Combine(LiveAccount.Folder, "picture.png")).AbsoluteUri } };
            throw new InvalidOperationException("Resource not found: " + path);
        }

        private IDictionary<string, object> Post(string path, IDictionary<string, object> body)
        {
            Account();
            if (path != "me/events")
                throw new InvalidOperationException("Resource not found: " + path);
            var file = Path.Combine(LiveAccount.Folder, "events.json");
            var events = File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)).AsArray() : new JsonArray();
            var stored = new Dictionary<string, object>(body);
            stored["id"] = "event." + Guid.NewGuid().ToString("N");
            events.Add(JsonSerializer.SerializeToNode(stored));
            File.WriteAllText(file, events.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            Appointments.Add(DateTimeOffset.Parse((string)body["start_time"]).LocalDateTime, DateTimeOffset.Parse((string)body["end_time"]).LocalDateTime,
                (string)body["name"], body.ContainsKey("location") ? (string)body["location"] : null, (string)body["description"], "WindowsLive");
            return stored;
        }
    }

    /// <summary>The device's Live account in the device folder.</summary>
    internal static class LiveAccount
    {
        internal static string Folder
        {
            get
            {
                var folder = Path.Combine(Device.Folder, "live");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        internal static JsonObject Read()
        {
            var file = Path.Combine(Folder, "account.json");
            return File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)).AsObject() : null;
        }

        /// <summary>Signs the device's account in with a new access token.</summary>
        internal static LiveConnectSession SignIn()
        {
            var account = Read() ?? new JsonObject { ["id"] = Guid.NewGuid().ToString("N").Substring(0, 16), ["name"] = Environment.UserName };
            account["token"] = Guid.NewGuid().ToString("N");
            File.WriteAllText(Path.Combine(Folder, "account.json"), account.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            return new LiveConnectSession((string)account["token"]);
        }
    }
}

namespace Microsoft.Live.Controls
{
    public class SignInButton : Control
    {
        public event EventHandler<LiveConnectSessionChangedEventArgs> SessionChanged;

        internal bool SignedIn { get; private set; }

        internal void SignIn()
        {
            // Signing in needs no login page, client ID or consent: the device's account gets a
            // fresh token straight away, unlike the Live SDK button, which opens the Microsoft
            // account sign-in page.
            var session = LiveAccount.SignIn();
            SignedIn = true;
            if (SessionChanged != null)
                SessionChanged(this, new LiveConnectSessionChangedEventArgs(LiveConnectSessionStatus.Connected, session));
        }
    }
}
