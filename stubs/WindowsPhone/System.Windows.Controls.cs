// Stand-in for Silverlight's System.Windows.Controls (and Primitives, Media, Input): the controls the
// apps' code and XAML use, holding their state (text, value, items, selection, checks) without any
// rendering.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        public SelectionChangedEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }
        public IList RemovedItems { get; private set; }
        public IList AddedItems { get; private set; }
    }

    public class Control : FrameworkElement
    {
        public Control() { IsEnabled = true; }
        public bool IsEnabled { get; set; }
        public Brush BorderBrush { get; set; }

        /// <summary>Tells a TwoWay binding on property that the user changed it.</summary>
        internal void NotifyUserChange(string property)
        {
            foreach (var binding in Bindings.Where(b => b.Property == property).ToList())
                binding.TargetChanged();
        }
    }

    public class UIElementCollection : Collection<UIElement>
    {
        private readonly FrameworkElement owner;
        internal UIElementCollection(FrameworkElement owner) { this.owner = owner; }

        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            owner.Attach(item);
        }
    }

    public class Panel : FrameworkElement
    {
        public Panel() { Children = new UIElementCollection(this); }
        public UIElementCollection Children { get; private set; }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return Children.OfType<FrameworkElement>(); }
        }
    }

    public class Grid : Panel { }

    public enum Orientation { Vertical, Horizontal }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class Image : FrameworkElement
    {
        public object Source { get; set; }
    }

    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox), null);
        /// <summary>
        /// A plain property that is not backed by TextProperty and, unlike the other editable
        /// properties here, calls no NotifyUserChange, so a TwoWay binding on Text never hears of a
        /// change. In Silverlight, Text is the TextProperty dependency property.
        /// </summary>
        public string Text { get; set; }
    }

    public class ContentControl : Control
    {
        private object content;
        public object Content
        {
            get { return content; }
            set { content = value; Attach(value); }
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return ChildrenOf(content); }
        }
    }

    public class ScrollViewer : ContentControl { }

    public class Button : ButtonBase { }

    public class CheckBox : ToggleButton { }

    public class RadioButton : ToggleButton
    {
        public string GroupName { get; set; }

        internal override void OnChecked()
        {
            FrameworkElement top = this;
            while (top.Parent is FrameworkElement)
                top = (FrameworkElement)top.Parent;
            foreach (var other in Descendants(top).OfType<RadioButton>())
            {
                // A null GroupName matches every other radio button without a GroupName anywhere
                // in the tree, whereas Silverlight groups radio buttons without a GroupName by
                // their shared parent.
                if (other != this && other.GroupName == GroupName)
                    other.IsChecked = false;
            }
        }

        private static IEnumerable<FrameworkElement> Descendants(FrameworkElement e)
        {
            return new[] { e }.Concat(e.LogicalChildren.SelectMany(Descendants));
        }
    }

    public class UserControl : Control
    {
        private UIElement content;
        public UIElement Content
        {
            get { return content; }
            set { content = value; Attach(value); }
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return ChildrenOf(content); }
        }
    }

    public class Page : UserControl
    {
        public NavigationService NavigationService { get; internal set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e) { }
        protected virtual void OnNavigatedFrom(NavigationEventArgs e) { }
        protected virtual void OnNavigatingFrom(NavigatingCancelEventArgs e) { }

        internal void RaiseNavigatedTo(NavigationEventArgs e) { OnNavigatedTo(e); }
        internal void RaiseNavigatedFrom(NavigationEventArgs e) { OnNavigatedFrom(e); }
        internal void RaiseNavigatingFrom(NavigatingCancelEventArgs e) { OnNavigatingFrom(e); }
    }

    public class ItemCollection : ObservableCollection<object> { }

    /// <summary>Shows Items, or ItemsSource when set, each through ItemTemplate.</summary>
    public class ItemsControl : Control
    {
        private IEnumerable itemsSource;
        internal List<object> ItemList = new List<object>();
        internal List<FrameworkElement> Containers = new List<FrameworkElement>();

        public ItemsControl()
        {
            Items = new ItemCollection();
            Items.CollectionChanged += (s, e) => Regenerate();
        }

        public ItemCollection Items { get; private set; }
        private DataTemplate itemTemplate;

        public DataTemplate ItemTemplate
        {
            get { return itemTemplate; }
            set { itemTemplate = value; Regenerate(); }
        }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                if (value == itemsSource)
                    return;
                var old = itemsSource as INotifyCollectionChanged;
                if (old != null)
                    old.CollectionChanged -= OnSourceChanged;
                itemsSource = value;
                var changing = value as INotifyCollectionChanged;
                if (changing != null)
                    changing.CollectionChanged += OnSourceChanged;
                Regenerate();
            }
        }

        private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Regenerate();
        }

        internal virtual void Regenerate()
        {
            // While ItemsSource is set, Items is ignored even if it has entries. Silverlight
            // instead throws when Items is changed while ItemsSource is in use.
            ItemList = (itemsSource ?? Items).Cast<object>().ToList();
            Containers = ItemList.Select(item => Container(item, ItemTemplate)).ToList();
            OnItemsChanged();
        }

        internal FrameworkElement Container(object item, DataTemplate template)
        {
            var element = item as FrameworkElement;
            if (element == null && template != null)
            {
                element = template.LoadContent() as FrameworkElement;
                if (element != null)
                    element.DataContext = item;
            }
            if (element != null)
                Attach(element);
            return element;
        }

        internal virtual void OnItemsChanged() { }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return Containers.Where(c => c != null); }
        }
    }

    /// <summary>An items control with one selected item.</summary>
    public class Selector : ItemsControl
    {
        private int selectedIndex = -1;
        private object selectedItem;
        private int pendingIndex = -1;

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>True where the control selects its first item as soon as it has items.</summary>
        internal virtual bool SelectsFirst { get { return false; } }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (ItemList.Count == 0 && value > 0)
                    pendingIndex = value;
                else if (value < -1 || value >= ItemList.Count)
                    throw new ArgumentOutOfRangeException("SelectedIndex");
                else
                    Select(value);
            }
        }

        public object SelectedItem
        {
            get { return selectedItem; }
            set { Select(ItemList.IndexOf(value)); }
        }

        private void Select(int index)
        {
            object old = selectedItem;
            int oldIndex = selectedIndex;
            selectedIndex = index;
            selectedItem = index >= 0 ? ItemList[index] : null;
            if (oldIndex == index && Equals(old, selectedItem))
                return;
            NotifyUserChange("SelectedItem");
            NotifyUserChange("SelectedIndex");
            if (SelectionChanged != null)
                SelectionChanged(this, new SelectionChangedEventArgs(old == null ? new object[0] : new[] { old }, index < 0 ? new object[0] : new[] { selectedItem }));
        }

        /// <summary>Keeps the selected item if it is still there.</summary>
        internal override void OnItemsChanged()
        {
            int index = selectedItem == null ? -1 : ItemList.IndexOf(selectedItem);
            if (pendingIndex >= 0 && pendingIndex < ItemList.Count)
            {
                index = pendingIndex;
                pendingIndex = -1;
            }
            else if (index < 0 && SelectsFirst && ItemList.Count > 0)
                index = 0;
            Select(index);
        }
    }

    public class ListBox : Selector
    {
        public object SelectedValue { get { return SelectedItem; } }

        /// <summary>The item the list was last scrolled to; the host marks it.</summary>
        internal object ScrolledTo { get; private set; }

        /// <summary>
        /// This only records the item and nothing scrolls, unlike Silverlight's ListBox, which
        /// scrolls until the item is in view.
        /// </summary>
        public void ScrollIntoView(object item)
        {
            ScrolledTo = item;
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        internal virtual void OnClick()
        {
            if (Click != null)
                Click(this, new RoutedEventArgs { OriginalSource = this });
        }
    }

    /// <summary>
    /// OnClick is not overridden, so a click raises Click without touching IsChecked, whereas
    /// Silverlight's ToggleButton toggles IsChecked on each click before raising Click.
    /// </summary>
    public class ToggleButton : ButtonBase
    {
        private bool? isChecked = false;

        public bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                NotifyUserChange("IsChecked");
                if (value == true)
                    OnChecked();
            }
        }

        internal virtual void OnChecked() { }
    }
}

namespace System.Windows.Media
{
    public class Brush : DependencyObject { }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; private set; }
    }

    public struct Color
    {
        public byte A, R, G, B;
    }

    public static class Colors
    {
        public static Color Red { get { return new Color { A = 255, R = 255 }; } }
    }
}

namespace System.Windows.Input
{
    public class GestureEventArgs : RoutedEventArgs
    {
        public bool Handled { get; set; }
    }

    public static class FocusManager
    {
        internal static object Focused;

        public static object GetFocusedElement() { return Focused; }
    }
}
