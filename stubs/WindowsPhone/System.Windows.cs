// Stand-in for Silverlight for Windows Phone 7: the System.Windows core (Application, dependency
// properties, elements with inherited DataContext, templates, routed and validation events) and its
// dispatcher. Only what the apps and their XAML call; layout and look are not modelled.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        public static Application Current { get; private set; }

        public Application()
        {
            Current = this;
            Resources = new ResourceDictionary();
            ApplicationLifetimeObjects = new List<object>();
        }

        public ResourceDictionary Resources { get; set; }
        public UIElement RootVisual { get; set; }
        public IList ApplicationLifetimeObjects { get; private set; }
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.Load(component, resourceLocator);
        }

        /// <summary>Raises UnhandledException; true when the app handled it.</summary>
        internal bool RaiseUnhandledException(Exception ex)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(ex);
            if (UnhandledException != null)
                UnhandledException(this, args);
            return args.Handled;
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex) { ExceptionObject = ex; }
        public Exception ExceptionObject { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>
    /// A plain Dictionary with no MergedDictionaries, which Silverlight's ResourceDictionary has.
    /// </summary>
    public class ResourceDictionary : Dictionary<object, object> { }

    public enum Visibility { Visible, Collapsed }

    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);
    public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue;
            Callback = propertyChangedCallback;
        }
        internal object DefaultValue { get; private set; }
        internal PropertyChangedCallback Callback { get; private set; }
    }

    public class DependencyProperty
    {
        internal string Name { get; private set; }
        internal PropertyMetadata Metadata { get; private set; }

        /// <summary>
        /// propertyType and ownerType are ignored and nothing is recorded per owner, so SetValue
        /// accepts a value of any type; Silverlight rejects a value that does not fit the
        /// registered type.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return new DependencyProperty { Name = name, Metadata = typeMetadata ?? new PropertyMetadata(null, null) };
        }
    }

    public class DependencyPropertyChangedEventArgs : EventArgs
    {
        internal DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }
        public DependencyProperty Property { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public Dispatcher Dispatcher { get { return Dispatcher.Current; } }

        public object GetValue(DependencyProperty dp)
        {
            object value;
            return values.TryGetValue(dp, out value) ? value : dp.Metadata.DefaultValue;
        }

        public void SetValue(DependencyProperty dp, object value)
        {
            object old = GetValue(dp);
            values[dp] = value;
            if (!Equals(old, value) && dp.Metadata.Callback != null)
                dp.Metadata.Callback(this, new DependencyPropertyChangedEventArgs(dp, old, value));
        }
    }

    public class RoutedEventArgs : EventArgs
    {
        public object OriginalSource { get; internal set; }
    }

    public class UIElement : DependencyObject
    {
        /// <summary>
        /// A plain property with no VisibilityProperty behind it, unlike Silverlight, where
        /// Visibility is a dependency property.
        /// </summary>
        public Visibility Visibility { get; set; }
        public event EventHandler<GestureEventArgs> Tap;

        public void UpdateLayout() { }

        internal void RaiseTap(GestureEventArgs e)
        {
            if (Tap != null)
                Tap(this, e);
        }
    }

    public class FrameworkElement : UIElement
    {
        private object dataContext;
        private bool hasDataContext;
        internal readonly List<BindingExpression> Bindings = new List<BindingExpression>();
        internal Dictionary<string, object> NameScope;

        public FrameworkElement()
        {
            Resources = new ResourceDictionary();
        }

        public string Name { get; set; }
        public DependencyObject Parent { get; internal set; }
        public ResourceDictionary Resources { get; set; }
        public event RoutedEventHandler Loaded;
        public event EventHandler<ValidationErrorEventArgs> BindingValidationError;

        /// <summary>Inherited from the parent unless set here.</summary>
        public object DataContext
        {
            get
            {
                if (hasDataContext)
                    return dataContext;
                var parent = Parent as FrameworkElement;
                return parent == null ? null : parent.DataContext;
            }
            set
            {
                dataContext = value;
                hasDataContext = true;
                RefreshBindings();
            }
        }

        public object FindName(string name)
        {
            for (var e = this; e != null; e = e.Parent as FrameworkElement)
            {
                var scope = e.NameScope;
                object found;
                if (scope != null && scope.TryGetValue(name, out found))
                    return found;
            }
            return null;
        }

        public BindingExpression GetBindingExpression(DependencyProperty dp)
        {
            return Bindings.FirstOrDefault(b => b.Property == dp.Name);
        }

        internal BindingExpression SetBinding(string property, Binding binding)
        {
            Bindings.RemoveAll(b => b.Property == property);
            var expression = new BindingExpression(this, property, binding);
            Bindings.Add(expression);
            expression.Refresh();
            return expression;
        }

        internal virtual IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return Enumerable.Empty<FrameworkElement>(); }
        }

        /// <summary>A single content as a list of logical children (none unless it is an element).</summary>
        internal static IEnumerable<FrameworkElement> ChildrenOf(object content)
        {
            return content is FrameworkElement ? new[] { (FrameworkElement)content } : Enumerable.Empty<FrameworkElement>();
        }

        /// <summary>Makes child a logical child of this element, so it inherits the DataContext.</summary>
        internal void Attach(object child)
        {
            var element = child as FrameworkElement;
            if (element != null)
            {
                element.Parent = this;
                element.RefreshBindings();
            }
        }

        internal void RefreshBindings()
        {
            foreach (var binding in Bindings.ToList())
                binding.Refresh();
            foreach (var child in LogicalChildren.ToList())
                child.RefreshBindings();
        }

        internal void RaiseLoaded()
        {
            foreach (var child in LogicalChildren.ToList())
                child.RaiseLoaded();
            OnLoaded();
            if (Loaded != null)
                Loaded(this, new RoutedEventArgs { OriginalSource = this });
        }

        internal virtual void OnLoaded() { }

        /// <summary>Raises BindingValidationError here and on each parent in turn.</summary>
        internal void RaiseBindingValidationError(ValidationErrorEventArgs e)
        {
            // Handled is never read, so every ancestor's handler runs even after one sets it; in
            // Silverlight a handled routed event stops bubbling to ordinary handlers.
            for (var element = this; element != null; element = element.Parent as FrameworkElement)
            {
                if (element.BindingValidationError != null)
                    element.BindingValidationError(element, e);
            }
        }
    }

    /// <summary>The XAML of a template, built anew for each item.</summary>
    public class DataTemplate : DependencyObject
    {
        internal XElement Xaml;
        internal XamlLoader.Context Context;

        public DependencyObject LoadContent()
        {
            return XamlLoader.LoadTemplate(this);
        }
    }
}

namespace System.Windows.Threading
{
    using System.Collections.Concurrent;

    /// <summary>The UI thread's queue; the host runs it after each command.</summary>
    public class Dispatcher
    {
        internal static readonly Dispatcher Current = new Dispatcher();
        private readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();

        /// <summary>
        /// Only queues the action and returns nothing, and the action runs when the host calls
        /// RunPending; Silverlight's BeginInvoke returns a DispatcherOperation, and the UI thread's
        /// loop runs the action.
        /// </summary>
        public void BeginInvoke(Action a)
        {
            queue.Enqueue(a);
        }

        /// <summary>Runs what is queued, including what the run queues, until the queue is empty.</summary>
        internal void RunPending()
        {
            Action a;
            while (queue.TryDequeue(out a))
                a();
        }
    }
}
