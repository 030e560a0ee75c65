// Stand-in for Silverlight's runtime (System.Windows), which does not exist on these machines: the
// application object, its event arguments, the base elements, the dispatcher and the loading of a
// component's XAML. Only what src/ and its two XAML files use; the host in Host.cs drives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        private const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";

        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        internal void OnStartup()
        {
            Startup?.Invoke(this, new StartupEventArgs());
        }

        internal void OnExit()
        {
            Exit?.Invoke(this, EventArgs.Empty);
        }

        internal void OnUnhandledException(ApplicationUnhandledExceptionEventArgs e)
        {
            UnhandledException?.Invoke(this, e);
        }

        /// <summary>
        /// Builds the XAML named by resourceLocator ("/Assembly;component/File.xaml", embedded under
        /// its file name) under the component, which stands for the XAML's root element.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, StringSplitOptions.None);
            XElement root;
            using (Stream stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
                root = XElement.Load(stream);
            Build(component, root, component);
        }

        private static void Build(object component, XElement element, object target)
        {
            foreach (XAttribute attribute in element.Attributes())
            {
                if (attribute.Name == XName.Get("Name", XamlNamespace))
                {
                    ((FrameworkElement)component).Names[attribute.Value] = target;
                    continue;
                }
                // An attribute that names an event of the element hooks the component's method of
                // that name; all other attributes (layout, x:Class, xmlns) are left out.
                EventInfo evt = target.GetType().GetEvent(attribute.Name.LocalName);
                if (evt != null)
                    evt.AddEventHandler(target, Delegate.CreateDelegate(evt.EventHandlerType, component, attribute.Value));
            }
            foreach (XElement child in element.Elements())
            {
                // Property elements such as Grid.RowDefinitions are left out with all they hold.
                if (child.Name.LocalName.Contains('.'))
                    continue;
                Type type = typeof(UIElement).Assembly.GetType("System.Windows.Controls." + child.Name.LocalName, true);
                UIElement ui = (UIElement)Activator.CreateInstance(type);
                Build(component, child, ui);
                if (target is UserControl userControl)
                    userControl.Content = ui;
                else
                    ((Grid)target).Children.Add(ui);
            }
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        internal ApplicationUnhandledExceptionEventArgs(Exception exceptionObject)
        {
            ExceptionObject = exceptionObject;
        }

        public Exception ExceptionObject { get; }

        public bool Handled { get; set; }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        /// <summary>The x:Name entries of the XAML loaded under this element.</summary>
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        public event EventHandler<RoutedEventArgs> Loaded;

        internal void OnLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }

        public object FindName(string name)
        {
            Names.TryGetValue(name, out object found);
            return found;
        }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }
}

namespace System.Windows.Threading
{
    /// <summary>Queues work; the host runs it after each event it raises.</summary>
    public class Dispatcher
    {
        private readonly Queue<Action> queue = new Queue<Action>();

        public void BeginInvoke(Action work)
        {
            queue.Enqueue(work);
        }

        internal bool TryDequeue(out Action work)
        {
            return queue.TryDequeue(out work);
        }
    }
}

// Named by the usings of App.xaml.cs and MainPage.xaml.cs; nothing in them is used.
namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}
