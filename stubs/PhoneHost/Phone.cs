// Stand-in for the phone: loads an app's assembly, creates its App, raises Launching, navigates the
// root frame to the manifest's page and runs the dispatcher; gives the app a text screen and takes
// the user's taps, typing, picks and the Back key as commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Linq;
using Coding4Fun.Phone.Controls;
using Microsoft.Live.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Controls.Primitives;
using Microsoft.Phone.Shell;

namespace PhoneHost
{
    public class Phone
    {
        private Application app;
        private PhoneApplicationFrame frame;
        private string message;

        public bool Closed { get; private set; }
        public bool Crashed { get; private set; }

        /// <summary>Starts the app; deviceFolder null keeps the phone's own folder.</summary>
        public static Phone Start(string appName, string pageUri, string deviceFolder)
        {
            if (deviceFolder != null)
                Microsoft.Phone.Device.Folder = deviceFolder;
            var phone = new Phone();
            phone.Do(() =>
            {
                var assembly = Assembly.Load(appName);
                var appType = assembly.GetTypes().First(t => typeof(Application).IsAssignableFrom(t));
                phone.app = (Application)Activator.CreateInstance(appType);
                PhoneApplicationService.Current.RaiseLaunching();
                phone.frame = PhoneApplicationFrame.Root;
                if (pageUri == null)
                {
                    // The default page comes from an assembly resource named WMAppManifest.xml,
                    // while the phone reads the manifest from the installed package. An app
                    // assembly built without that embedded resource therefore starts here only
                    // when a page URI is given.
                    using (var stream = assembly.GetManifestResourceStream("WMAppManifest.xml"))
                    {
                        var task = XDocument.Load(stream).Descendants().First(e => e.Name.LocalName == "DefaultTask");
                        pageUri = "/" + (string)task.Attribute("NavigationPage");
                    }
                }
                phone.frame.Navigate(new Uri(pageUri, UriKind.Relative));
            });
            return phone;
        }

        /// <summary>Runs one command and returns the screen after it.</summary>
        public string Run(string command)
        {
            if (Closed)
                return "(the app is closed)";
            string[] words = command.Trim().Split(new[] { ' ' }, 3);
            string verb = words[0];
            string rest = command.Trim().Substring(verb.Length).Trim();
            switch (verb)
            {
                case "tap": Do(() => Tap(rest)); break;
                case "type": Do(() => Type(words.Length > 1 ? words[1] : "", words.Length > 2 ? words[2] : "")); break;
                case "pick": Do(() => Pick(words.Length > 1 ? words[1] : "", words.Length > 2 ? words[2] : "")); break;
                case "back": Do(Back); break;
                case "quit": Do(Close); break;
                default: message = "unknown command: " + verb + " (tap, type, pick, back, quit)"; break;
            }
            return Screen();
        }

        private void Do(Action action)
        {
            try
            {
                action();
                Dispatcher.Current.RunPending();
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                if (ex is UserError)
                {
                    message = ex.Message;
                    return;
                }
                if (app != null && app.RaiseUnhandledException(ex))
                    return;
                message = "The app closed on an unhandled exception: " + ex.GetType().Name + ": " + ex.Message;
                Closed = true;
                Crashed = true;
            }
        }

        private class UserError : Exception
        {
            public UserError(string message) : base(message) { }
        }

        private void Close()
        {
            PhoneApplicationService.Current.RaiseClosing();
            Closed = true;
            message = "(the app is closed)";
        }

        private void Back()
        {
            if (MessagePrompt.Open != null)
                MessagePrompt.Open = null;
            else if (frame.CanGoBack)
                frame.GoBack();
            else
                Close();
        }

        private PhoneApplicationPage Page
        {
            get { return frame.Content as PhoneApplicationPage; }
        }

        #region Finding elements
        private IEnumerable<FrameworkElement> Roots
        {
            get
            {
                var prompt = MessagePrompt.Open;
                if (prompt != null && prompt.Body is FrameworkElement)
                    yield return (FrameworkElement)prompt.Body;
                if (Page != null)
                    yield return Page;
            }
        }

        /// <summary>Finds NAME, or LIST[i].NAME inside item i of a list; index is set when the name ends in [i].</summary>
        private FrameworkElement Find(string path, out int index)
        {
            foreach (var root in Roots)
            {
                var found = Find(root, path.Split('.'), out index);
                if (found != null)
                    return found;
            }
            index = -1;
            return null;
        }

        private static FrameworkElement Find(FrameworkElement scope, string[] parts, out int index)
        {
            index = -1;
            FrameworkElement current = scope;
            for (int p = 0; p < parts.Length; p++)
            {
                string name = parts[p];
                index = -1;
                int bracket = name.IndexOf('[');
                if (bracket > 0)
                {
                    index = int.Parse(name.Substring(bracket + 1).TrimEnd(']'));
                    name = name.Substring(0, bracket);
                }
                current = Descendants(current).FirstOrDefault(e => e.Name == name);
                if (current == null)
                    return null;
                if (index >= 0 && p < parts.Length - 1)
                {
                    var list = Items(current);
                    if (index >= list.Count || list[index].Value == null)
                        return null;
                    current = list[index].Value;
                }
            }
            return current;
        }

        private static IEnumerable<FrameworkElement> Descendants(FrameworkElement e)
        {
            foreach (var child in e.LogicalChildren)
            {
                yield return child;
                foreach (var d in Descendants(child))
                    yield return d;
            }
        }

        /// <summary>A list's items (data, container), as the screen shows them.</summary>
        private static List<KeyValuePair<object, FrameworkElement>> Items(FrameworkElement list)
        {
            var result = new List<KeyValuePair<object, FrameworkElement>>();
            var longList = list as LongListSelector;
            if (longList != null)
            {
                for (int i = 0; i < longList.Entries.Count; i++)
                    result.Add(new KeyValuePair<object, FrameworkElement>(longList.Entries[i], longList.Containers[i]));
            }
            else if (list is ItemsControl)
            {
                var items = (ItemsControl)list;
                for (int i = 0; i < items.ItemList.Count; i++)
                    result.Add(new KeyValuePair<object, FrameworkElement>(items.ItemList[i], items.Containers[i]));
            }
            return result;
        }

        private ApplicationBarMenuItem FindBarItem(string text)
        {
            var bar = Page == null ? null : Page.ApplicationBar;
            if (bar == null || !bar.IsVisible)
                return null;
            var items = bar.Buttons.Cast<ApplicationBarMenuItem>().Concat(bar.MenuItems.Cast<ApplicationBarMenuItem>()).ToList();
            return items.FirstOrDefault(i => i.Text == text) ?? items.FirstOrDefault(i => string.Equals(i.Text, text, StringComparison.OrdinalIgnoreCase));
        }

        private FrameworkElement Require(string name, out int index)
        {
            var element = Find(name, out index);
            if (element == null)
                throw new UserError("nothing named " + name + " on the screen");
            return element;
        }
        #endregion

        #region Commands
        private void Tap(string name)
        {
            message = null;
            int index;
            var element = Find(name, out index);
            if (element == null)
            {
                var item = FindBarItem(name);
                if (item == null)
                    throw new UserError("nothing named " + name + " on the screen");
                // A disabled app bar item stops the command with a message, whereas on the phone a
                // tap on a disabled item just does nothing.
                if (!item.IsEnabled)
                    throw new UserError(name + " is disabled");
                item.RaiseClick();
                return;
            }
            var control = element as Control;
            // A disabled control is handled the same way: the phone ignores the tap without a
            // word, while this host reports it as a user error and leaves the app untouched.
            if (control != null && !control.IsEnabled)
                throw new UserError(name + " is disabled");
            if (index >= 0)
            {
                var items = Items(element);
                if (index >= items.Count)
                    throw new UserError(name + " has no such item");
                if (element is LongListSelector)
                    ((LongListSelector)element).SelectedItem = items[index].Key is IEnumerable && !(items[index].Key is string) ? null : items[index].Key;
                else if (element is Selector)
                    ((Selector)element).SelectedIndex = index;
                Bubble(items[index].Value ?? element);
                return;
            }
            if (element is ToggleButton)
            {
                var toggle = (ToggleButton)element;
                toggle.IsChecked = element is RadioButton ? true : toggle.IsChecked != true;
            }
            if (element is ButtonBase)
                ((ButtonBase)element).OnClick();
            else if (element is DatePicker && ((DatePicker)element).PickerPageUri != null)
                ((DatePicker)element).OpenPickerPage();
            else if (element is SignInButton)
                ((SignInButton)element).SignIn();
            else
                Bubble(element);
        }

        private static void Bubble(FrameworkElement element)
        {
            var args = new GestureEventArgs { OriginalSource = element };
            for (var e = element; e != null && !args.Handled; e = e.Parent as FrameworkElement)
                e.RaiseTap(args);
        }

        private void Type(string name, string text)
        {
            message = null;
            int index;
            var box = Require(name, out index) as TextBox;
            if (box == null)
                throw new UserError(name + " is not a text box");
            FocusManager.Focused = box;
            // The whole text replaces the box's content in one assignment, so the app sees a
            // single change rather than the per-keystroke updates the phone's keyboard produces.
            box.Text = text;
            box.NotifyUserChange("Text");
        }

        private void Pick(string name, string value)
        {
            message = null;
            int index;
            var element = Require(name, out index);
            if (element is DatePicker)
                ((DatePicker)element).Value = Parse(value, "yyyy-MM-dd");
            else if (element is TimePicker)
            {
                var time = Parse(value, "HH:mm");
                ((TimePicker)element).Value = DateTime.Today.Add(time.TimeOfDay);
            }
            else if (element is ToggleButton)
                ((ToggleButton)element).IsChecked = value == "on";
            else if (element is Selector)
            {
                int i;
                var selector = (Selector)element;
                if (!int.TryParse(value, out i) || i < 0 || i >= selector.ItemList.Count)
                    throw new UserError(name + " has items 0 to " + (selector.ItemList.Count - 1));
                selector.SelectedIndex = i;
            }
            else if (element is LoopingSelector)
            {
                int steps;
                if (!int.TryParse(value, out steps))
                    throw new UserError("pick " + name + " takes the number of items to move, e.g. 3 or -2");
                var wheel = (LoopingSelector)element;
                wheel.IsExpanded = true;
                var source = wheel.DataSource;
                object item = source.SelectedItem;
                for (int i = 0; i < Math.Abs(steps); i++)
                    item = steps > 0 ? source.GetNext(item) : source.GetPrevious(item);
                source.SelectedItem = item;
                wheel.IsExpanded = false;
            }
            else
                throw new UserError(name + " cannot be picked");
        }

        private static DateTime Parse(string value, string format)
        {
            DateTime date;
            if (!DateTime.TryParseExact(value, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
                throw new UserError("expected " + format);
            return date;
        }
        #endregion

        #region Screen
        public string Screen()
        {
            var sb = new StringBuilder();
            if (message != null)
                sb.AppendLine("! " + message);
            message = null;
            if (Closed || Page == null)
                return sb.ToString().TrimEnd();
            sb.AppendLine("==== " + Page.GetType().Name + " ====");
            Render(Page, 0, "", sb);
            var bar = Page.ApplicationBar;
            if (bar != null && bar.IsVisible)
            {
                if (bar.Buttons.Count > 0)
                    sb.AppendLine("---- app bar: " + string.Join("  ", bar.Buttons.Cast<ApplicationBarMenuItem>().Select(BarText)));
                if (bar.IsMenuEnabled && bar.MenuItems.Count > 0)
                    sb.AppendLine("---- menu: " + string.Join("  ", bar.MenuItems.Cast<ApplicationBarMenuItem>().Select(BarText)));
            }
            var prompt = MessagePrompt.Open;
            if (prompt != null)
            {
                sb.AppendLine("==== prompt: " + prompt.Title + " ====");
                var body = prompt.Body as FrameworkElement;
                if (body != null)
                    Render(body, 0, "", sb);
                else if (prompt.Body != null)
                    sb.AppendLine(prompt.Body.ToString());
            }
            return sb.ToString().TrimEnd();
        }

        private static string BarText(ApplicationBarMenuItem item)
        {
            return "[" + item.Text + "]" + (item.IsEnabled ? "" : "(disabled)");
        }

        private static void Line(StringBuilder sb, int depth, string name, string text)
        {
            sb.Append(' ', depth * 2);
            sb.AppendLine(name == null ? text : name + ": " + text);
        }

        private static void Render(FrameworkElement e, int depth, string path, StringBuilder sb)
        {
            if (e.Visibility == Visibility.Collapsed)
                return;
            string name = e.Name == null ? null : path + e.Name;
            string state = e is Control && !((Control)e).IsEnabled ? " (disabled)" : "";
            if (e is TextBlock)
            {
                string text = ((TextBlock)e).Text;
                if (name != null || !string.IsNullOrEmpty(text))
                    Line(sb, depth, name, text);
            }
            else if (e is TextBox)
            {
                var box = (TextBox)e;
                bool invalid = box.Bindings.Any(b => b.HasError);
                Line(sb, depth, name, "[" + box.Text + "]" + (invalid ? " (invalid)" : "") + state);
            }
            else if (e is ToggleButton)
            {
                var toggle = (ToggleButton)e;
                Line(sb, depth, name, (toggle.IsChecked == true ? "(x) " : "( ) ") + Inline(toggle.Content) + state);
            }
            else if (e is ButtonBase)
                Line(sb, depth, name, "[" + Inline(((ButtonBase)e).Content) + "]" + state);
            else if (e is DatePicker)
                Line(sb, depth, name, Format(((DatePicker)e).Value, "yyyy-MM-dd") + state);
            else if (e is TimePicker)
                Line(sb, depth, name, Format(((TimePicker)e).Value, "HH:mm") + state);
            else if (e is PerformanceProgressBar)
                Line(sb, depth, name, ((PerformanceProgressBar)e).IsIndeterminate ? "(loading…)" : "(done)");
            else if (e is Image)
                Line(sb, depth, name, "image " + ((Image)e).Source);
            else if (e is SignInButton)
                Line(sb, depth, name ?? "SignInButton", ((SignInButton)e).SignedIn ? "[Signed in]" : "[Sign in]");
            else if (e is LoopingSelector)
                Line(sb, depth, name, Wheel((LoopingSelector)e));
            else if (e is StackPanel && ((StackPanel)e).Orientation == Orientation.Horizontal && name == null && !Descendants(e).Any(d => d is Control))
                Line(sb, depth, null, Inline(e));
            else if (e is ItemsControl)
                RenderList(e, depth, path, name, sb);
            else
            {
                foreach (var child in e.LogicalChildren.ToList())
                    Render(child, depth, path, sb);
            }
        }

        private static string Format(DateTime? value, string format)
        {
            return value.HasValue ? value.Value.ToString(format) : "(none)";
        }

        /// <summary>
        /// The wheel's items as its template shows them, each with the number of items a pick turns
        /// to reach it: all of a short wheel, the selected one's neighbours on a long one.
        /// </summary>
        private static string Wheel(LoopingSelector wheel)
        {
            var source = wheel.DataSource;
            if (source == null || source.SelectedItem == null)
                return "(empty)";
            int count = 1;
            for (object item = source.GetNext(source.SelectedItem); count <= 40 && item != null && !Equals(item, source.SelectedItem); item = source.GetNext(item))
                count++;
            int before = count <= 40 ? (count - 1) / 2 : 3, after = count <= 40 ? count / 2 : 3;
            var shown = new List<string>();
            object previous = source.SelectedItem, next = source.SelectedItem;
            for (int i = 1; i <= before; i++)
                shown.Insert(0, "-" + i + " " + Show(wheel, previous = source.GetPrevious(previous)));
            shown.Add("[" + Show(wheel, source.SelectedItem) + "]");
            for (int i = 1; i <= after; i++)
                shown.Add("+" + i + " " + Show(wheel, next = source.GetNext(next)));
            return string.Join(" | ", shown);
        }

        private static string Show(LoopingSelector wheel, object item)
        {
            if (wheel.ItemTemplate == null || item == null)
                return item == null ? "" : item.ToString();
            var element = (FrameworkElement)wheel.ItemTemplate.LoadContent();
            element.DataContext = item;
            return Inline(element);
        }

        private static void RenderList(FrameworkElement list, int depth, string path, string name, StringBuilder sb)
        {
            var items = Items(list);
            object selected = list is Selector ? ((Selector)list).SelectedItem : list is LongListSelector ? ((LongListSelector)list).SelectedItem : null;
            object scrolled = list is ListBox ? ((ListBox)list).ScrolledTo : list is LongListSelector ? ((LongListSelector)list).ScrolledTo : null;
            Line(sb, depth, name ?? list.GetType().Name, items.Count == 0 ? "(empty)" : "");
            for (int i = 0; i < items.Count; i++)
            {
                object data = items[i].Key;
                var container = items[i].Value;
                string mark = (Equals(data, selected) && selected != null ? "*" : " ") + (Equals(data, scrolled) && scrolled != null ? ">" : " ");
                string head = "[" + i + "]" + mark;
                var pivotItem = container as PivotItem;
                if (pivotItem != null)
                {
                    Line(sb, depth + 1, null, head + Inline(pivotItem.Header));
                    if (pivotItem.Content is FrameworkElement)
                        Render((FrameworkElement)pivotItem.Content, depth + 2, path, sb);
                }
                else if (container == null)
                    Line(sb, depth + 1, null, head + data);
                else if (Descendants(container).Any(d => d is ItemsControl || d is Control))
                {
                    Line(sb, depth + 1, null, head);
                    Render(container, depth + 2, path + (name ?? "") + "[" + i + "].", sb);
                }
                else
                    Line(sb, depth + 1, null, head + Inline(container));
            }
        }

        /// <summary>What an element shows, on one line.</summary>
        private static string Inline(object content)
        {
            var element = content as FrameworkElement;
            if (element == null)
                return content == null ? "" : content.ToString();
            if (element.Visibility == Visibility.Collapsed)
                return "";
            if (element is TextBlock)
                return ((TextBlock)element).Text ?? "";
            if (element is ContentControl)
                return Inline(((ContentControl)element).Content);
            return string.Join(" ", element.LogicalChildren.Select(Inline).Where(s => s.Length > 0));
        }
        #endregion
    }
}
