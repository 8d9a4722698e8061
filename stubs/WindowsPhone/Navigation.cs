// Stand-in for Silverlight's System.Windows.Navigation and the phone's PhoneApplicationFrame and
// PhoneApplicationPage: page URIs (mapped by a UriMapper) resolve to the app's embedded XAML pages,
// with the phone's back stack and page events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;

namespace System.Windows.Navigation
{
    public enum NavigationMode { New, Back }

    public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);
    public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);

    public class NavigationEventArgs : EventArgs
    {
        internal NavigationEventArgs(Uri uri, object content, NavigationMode mode)
        {
            Uri = uri;
            Content = content;
            NavigationMode = mode;
        }
        public Uri Uri { get; private set; }
        public object Content { get; private set; }
        public NavigationMode NavigationMode { get; private set; }
    }

    public class NavigatingCancelEventArgs : EventArgs
    {
        internal NavigatingCancelEventArgs(Uri uri, NavigationMode mode)
        {
            Uri = uri;
            NavigationMode = mode;
        }
        public Uri Uri { get; private set; }
        public NavigationMode NavigationMode { get; private set; }
        public bool Cancel { get; set; }
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        internal NavigationFailedEventArgs(Uri uri, Exception exception)
        {
            Uri = uri;
            Exception = exception;
        }
        public Uri Uri { get; private set; }
        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }

    public abstract class UriMapperBase
    {
        public abstract Uri MapUri(Uri uri);
    }

    public class UriMapping
    {
        public Uri Uri { get; set; }
        public Uri MappedUri { get; set; }
    }

    /// <summary>Maps a URI that equals a mapping's Uri (its query kept) to its MappedUri.</summary>
    public class UriMapper : UriMapperBase
    {
        public UriMapper() { UriMappings = new Collection<UriMapping>(); }
        public Collection<UriMapping> UriMappings { get; private set; }

        public override Uri MapUri(Uri uri)
        {
            string[] parts = uri.OriginalString.Split(new[] { '?' }, 2);
            // Only an exact match of the part before '?' is mapped. Silverlight's UriMapping also
            // accepts templates with {name} parts and fills those into MappedUri.
            var mapping = UriMappings.FirstOrDefault(m => m.Uri.OriginalString == parts[0]);
            if (mapping == null)
                return uri;
            return new Uri(mapping.MappedUri.OriginalString + (parts.Length > 1 ? "?" + parts[1] : ""), UriKind.Relative);
        }
    }

    public class NavigationService
    {
        private readonly Microsoft.Phone.Controls.PhoneApplicationFrame frame;
        internal NavigationService(Microsoft.Phone.Controls.PhoneApplicationFrame frame) { this.frame = frame; }

        public bool CanGoBack { get { return frame.CanGoBack; } }
        public void GoBack() { frame.GoBack(); }
    }
}

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : Page
    {
        public IApplicationBar ApplicationBar { get; set; }
    }

    public class PhoneApplicationFrame : ContentControl
    {
        private readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();
        private readonly NavigationService service;

        /// <summary>The app's root frame, the first one it creates; the phone navigates it at start.</summary>
        internal static PhoneApplicationFrame Root;

        public PhoneApplicationFrame()
        {
            service = new NavigationService(this);
            if (Root == null)
                Root = this;
        }

        public UriMapperBase UriMapper { get; set; }
        public bool CanGoBack { get { return backStack.Count > 0; } }
        public event NavigatedEventHandler Navigated;
        public event NavigationFailedEventHandler NavigationFailed;

        /// <summary>
        /// The new page is shown before Navigate returns, so Content already holds it. On the
        /// phone, Navigate only starts an asynchronous navigation and Content changes later.
        /// </summary>
        public bool Navigate(Uri source)
        {
            var mapped = UriMapper == null ? source : UriMapper.MapUri(source);
            PhoneApplicationPage page;
            try
            {
                page = CreatePage(mapped);
            }
            catch (Exception ex)
            {
                var failed = new NavigationFailedEventArgs(mapped, ex is System.Reflection.TargetInvocationException ? ex.InnerException : ex);
                if (NavigationFailed != null)
                    NavigationFailed(this, failed);
                if (!failed.Handled)
                    throw failed.Exception;
                return false;
            }
            return Show(page, mapped, NavigationMode.New);
        }

        public void GoBack()
        {
            if (!CanGoBack)
                throw new InvalidOperationException("Cannot go back");
            // Going back gives the page events and Navigated a null Uri, whereas the phone gives
            // the URI of the page returned to.
            Show(backStack.Peek(), null, NavigationMode.Back);
        }

        private bool Show(PhoneApplicationPage page, Uri uri, NavigationMode mode)
        {
            var old = Content as PhoneApplicationPage;
            if (old != null)
            {
                var navigating = new NavigatingCancelEventArgs(uri, mode);
                old.RaiseNavigatingFrom(navigating);
                if (navigating.Cancel)
                    return false;
            }
            if (mode == NavigationMode.Back)
                backStack.Pop();
            else if (old != null)
                backStack.Push(old);
            var args = new NavigationEventArgs(uri, page, mode);
            if (old != null)
                old.RaiseNavigatedFrom(args);
            page.NavigationService = service;
            Content = page;
            page.RaiseNavigatedTo(args);
            if (Navigated != null)
                Navigated(this, args);
            page.RaiseLoaded();
            return true;
        }

        /// <summary>"/Views/Page.xaml?query" names an embedded page XAML of the app; its x:Class is the page.</summary>
        private static PhoneApplicationPage CreatePage(Uri uri)
        {
            string path = uri.OriginalString.Split('?')[0].TrimStart('/');
            var assembly = Application.Current.GetType().Assembly;
            var root = XamlLoader.ReadXaml(assembly, path);
            string cls = (string)root.Attribute((System.Xml.Linq.XNamespace)"http://schemas.microsoft.com/winfx/2006/xaml" + "Class");
            return (PhoneApplicationPage)Activator.CreateInstance(assembly.GetType(cls, true));
        }
    }
}
