// Stand-in for Silverlight's XAML parser behind Application.LoadComponent: builds the element tree of
// a page, control or App.xaml on the stand-in types. x:Name goes into the root's name scope,
// attributes are set as properties, event attributes are wired to the root's own handlers,
// {StaticResource} is looked up in the enclosing and the app's resources (theme resources it does
// not hold are skipped), {Binding} makes a binding. Layout and look are accepted and ignored.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class XamlLoader
    {
        private const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly string[] PresentationNamespaces =
            { "System.Windows", "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Media", "System.Windows.Data" };

        internal class Context
        {
            internal object Root;
            internal Assembly Assembly;
            internal Dictionary<string, object> Scope = new Dictionary<string, object>();
            internal List<object> Stack = new List<object>();
            internal List<ResourceDictionary> OuterResources = new List<ResourceDictionary>();
        }

        internal static void Load(object component, Uri uri)
        {
            // "/Assembly;component/Path/Page.xaml"
            string[] parts = uri.OriginalString.TrimStart('/').Split(new[] { ";component/" }, StringSplitOptions.None);
            var assembly = component.GetType().Assembly;
            var root = ReadXaml(assembly, parts[1]);
            var context = new Context { Root = component, Assembly = assembly };
            Build(root, component, context);
            var element = component as FrameworkElement;
            if (element != null)
            {
                element.NameScope = context.Scope;
                element.RefreshBindings();
            }
        }

        internal static XElement ReadXaml(Assembly assembly, string path)
        {
            using (var stream = assembly.GetManifestResourceStream(path))
            {
                if (stream == null)
                    throw new InvalidOperationException("No XAML resource " + path + " in " + assembly.GetName().Name);
                return XDocument.Load(stream).Root;
            }
        }

        internal static DependencyObject LoadTemplate(DataTemplate template)
        {
            var outer = template.Context;
            var context = new Context { Root = outer.Root, Assembly = outer.Assembly, OuterResources = outer.OuterResources };
            var content = CreateObject(template.Xaml, context) as DependencyObject;
            var element = content as FrameworkElement;
            if (element != null)
                element.NameScope = context.Scope;
            return content;
        }

        internal static Type ResolveType(XName name, Assembly appAssembly)
        {
            string ns = name.NamespaceName;
            var stub = typeof(XamlLoader).Assembly;
            if (ns == Presentation)
            {
                return PresentationNamespaces.Select(n => stub.GetType(n + "." + name.LocalName)).FirstOrDefault(t => t != null);
            }
            if (ns.StartsWith("clr-namespace:"))
            {
                string full = ns.Substring(14).Split(';')[0] + "." + name.LocalName;
                return new[] { stub, appAssembly, typeof(object).Assembly }.Select(a => a.GetType(full)).FirstOrDefault(t => t != null);
            }
            return null;
        }

        private static object CreateObject(XElement xaml, Context context)
        {
            var type = ResolveType(xaml.Name, context.Assembly);
            // An element whose type cannot be resolved is dropped with no error, while
            // Silverlight's parser throws a XamlParseException.
            if (type == null)
                return null;
            if (type == typeof(string))
                return xaml.Value;
            if (type == typeof(DataTemplate))
            {
                var template = new DataTemplate { Xaml = xaml.Elements().FirstOrDefault(), Context = Capture(context) };
                string name = (string)xaml.Attribute(X + "Name");
                if (name != null)
                    context.Scope[name] = template;
                return template;
            }
            if (type.GetConstructor(Type.EmptyTypes) == null)
                return null;
            object instance = Activator.CreateInstance(type);
            Build(xaml, instance, context);
            return instance;
        }

        /// <summary>The resources visible where a template is written, for its later instances.</summary>
        private static Context Capture(Context context)
        {
            var captured = new Context { Root = context.Root, Assembly = context.Assembly };
            captured.OuterResources.AddRange(context.Stack.Select(ResourcesOf).Where(r => r != null).Reverse());
            captured.OuterResources.AddRange(context.OuterResources);
            return captured;
        }

        private static ResourceDictionary ResourcesOf(object o)
        {
            var element = o as FrameworkElement;
            if (element != null)
                return element.Resources;
            var app = o as Application;
            return app == null ? null : app.Resources;
        }

        private static void Build(XElement xaml, object target, Context context)
        {
            context.Stack.Add(target);
            try
            {
                foreach (var attribute in xaml.Attributes())
                {
                    if (attribute.IsNamespaceDeclaration)
                        continue;
                    if (attribute.Name == X + "Name" || attribute.Name == "Name")
                    {
                        var element = target as FrameworkElement;
                        if (element != null)
                            element.Name = attribute.Value;
                        context.Scope[attribute.Value] = target;
                        continue;
                    }
                    if (attribute.Name.Namespace == X || attribute.Name.LocalName.Contains("."))
                        continue;
                    SetMember(target, attribute.Name.LocalName, attribute.Value, context);
                }

                foreach (var child in xaml.Elements())
                {
                    if (child.Name.LocalName.Contains("."))
                    {
                        var property = FindProperty(target.GetType(), child.Name.LocalName.Split('.')[1]);
                        if (property == null)
                            continue;
                        var current = property.GetValue(target);
                        foreach (var item in child.Elements())
                        {
                            var value = CreateObject(item, context);
                            if (value == null)
                                continue;
                            if (current is ResourceDictionary)
                                ((ResourceDictionary)current)[KeyOf(item)] = value;
                            else if (current is IList && !property.PropertyType.IsInstanceOfType(value))
                                ((IList)current).Add(value);
                            else
                                property.SetValue(target, value);
                        }
                    }
                    else
                    {
                        var value = CreateObject(child, context);
                        if (value != null)
                            AddContent(target, value, child);
                    }
                }
            }
            finally
            {
                context.Stack.RemoveAt(context.Stack.Count - 1);
            }
        }

        private static string KeyOf(XElement xaml)
        {
            return (string)xaml.Attribute(X + "Key") ?? (string)xaml.Attribute(X + "Name");
        }

        /// <summary>
        /// Direct child elements go only to the container types listed here and are dropped for any
        /// other target, rather than being assigned through the type's ContentProperty attribute as
        /// Silverlight does.
        /// </summary>
        private static void AddContent(object target, object value, XElement xaml)
        {
            if (target is ResourceDictionary)
                ((ResourceDictionary)target)[KeyOf(xaml)] = value;
            else if (target is Panel)
                ((Panel)target).Children.Add((UIElement)value);
            else if (target is ItemsControl)
                ((ItemsControl)target).Items.Add(value);
            else if (target is ContentControl)
                ((ContentControl)target).Content = value;
            else if (target is UserControl)
                ((UserControl)target).Content = (UIElement)value;
            else if (target is Microsoft.Phone.Shell.ApplicationBar)
                ((Microsoft.Phone.Shell.ApplicationBar)target).Buttons.Add(value);
            else if (target is Navigation.UriMapper)
                ((Navigation.UriMapper)target).UriMappings.Add((Navigation.UriMapping)value);
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == name);
        }

        private static void SetMember(object target, string name, string text, Context context)
        {
            var type = target.GetType();
            var evt = type.GetEvent(name);
            if (evt != null)
            {
                var handler = context.Root.GetType().GetMethod(text, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (handler == null)
                    throw new InvalidOperationException("No handler " + text + " on " + context.Root.GetType().Name);
                evt.AddEventHandler(target, Delegate.CreateDelegate(evt.EventHandlerType, context.Root, handler));
                return;
            }
            var property = FindProperty(type, name);
            // An attribute that names no writable public property is ignored, while Silverlight's
            // parser reports an unknown attribute with a XamlParseException.
            if (property == null || !property.CanWrite)
                return;

            object value;
            text = text.Trim();
            if (text.StartsWith("{"))
            {
                string inner = text.Substring(1, text.Length - 2).Trim();
                string kind = inner.Split(' ')[0];
                string rest = inner.Substring(kind.Length).Trim();
                // Only Binding, StaticResource and x:Null are recognised; any other markup
                // extension, such as TemplateBinding, leaves the property unset instead of being
                // evaluated as in Silverlight.
                if (kind == "Binding")
                {
                    var element = target as FrameworkElement;
                    if (element != null)
                        element.SetBinding(name, ParseBinding(rest, context));
                    return;
                }
                if (kind == "StaticResource")
                {
                    if (!TryFindResource(rest, context, out value))
                        return;
                }
                else if (kind == "x:Null")
                    value = null;
                else
                    return;
            }
            else
                value = text;

            // A text that cannot be converted leaves the property unset without error, while
            // Silverlight's parser throws.
            try
            {
                value = BindingExpression.ConvertTo(value, property.PropertyType);
            }
            catch (Exception)
            {
                return;
            }
            property.SetValue(target, value);
        }

        private static bool TryFindResource(string key, Context context, out object value)
        {
            var scopes = context.Stack.Select(ResourcesOf).Where(r => r != null).Reverse().Concat(context.OuterResources).ToList();
            if (Application.Current != null)
                scopes.Add(Application.Current.Resources);
            foreach (var resources in scopes)
            {
                if (resources.TryGetValue(key, out value))
                    return true;
            }
            value = null;
            return false;
        }

        private static Binding ParseBinding(string text, Context context)
        {
            var binding = new Binding();
            foreach (var part in SplitTopLevel(text))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                {
                    binding.Path = part;
                    continue;
                }
                string key = part.Substring(0, eq).Trim();
                string value = part.Substring(eq + 1).Trim();
                object resource = null;
                if (value.StartsWith("{StaticResource"))
                    TryFindResource(value.Substring(15, value.Length - 16).Trim(), context, out resource);
                // Keys not listed, such as ElementName or RelativeSource, are ignored here, though
                // Silverlight's binding markup accepts them.
                switch (key)
                {
                    case "Path": binding.Path = value; break;
                    // Mode=OneTime throws an ArgumentException here, because the stub's
                    // BindingMode has no such member.
                    case "Mode": binding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), value); break;
                    case "Converter": binding.Converter = resource as IValueConverter; break;
                    // The text is kept as written, even a {StaticResource ...} reference, while
                    // Silverlight passes the resource it looks up.
                    case "ConverterParameter": binding.ConverterParameter = value; break;
                    case "Source": binding.Source = resource; break;
                    case "StringFormat": binding.StringFormat = value.Trim('\''); break;
                    case "ValidatesOnExceptions": binding.ValidatesOnExceptions = bool.Parse(value); break;
                    case "NotifyOnValidationError": binding.NotifyOnValidationError = bool.Parse(value); break;
                }
            }
            return binding;
        }

        private static IEnumerable<string> SplitTopLevel(string text)
        {
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || (text[i] == ',' && depth == 0 && !quoted))
                {
                    string part = text.Substring(start, i - start).Trim();
                    if (part.Length > 0)
                        yield return part;
                    start = i + 1;
                }
                else if (text[i] == '{') depth++;
                else if (text[i] == '}') depth--;
                else if (text[i] == '\'') quoted = !quoted;
            }
        }
    }
}
