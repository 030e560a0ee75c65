// Stand-in for the browser page that holds the Silverlight plug-in: it starts the application, raises
// the events that Silverlight raises and types what standard input gives into the page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Horrorszkop.Stubs
{
    public class Host
    {
        private Button button;

        public App App { get; private set; }

        public DatePicker DatePicker { get; private set; }

        public TextBox TextBox { get; private set; }

        public static void Main()
        {
            Host host = new Host();
            host.Start();
            host.Print(Console.Out);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                host.Type(line);
                host.Print(Console.Out);
            }
            host.Stop();
        }

        /// <summary>Creates App, raises Startup, then Loaded on each element of RootVisual's tree.</summary>
        public void Start()
        {
            App = new App();
            Raise(App.OnStartup);
            if (App.RootVisual == null)
                throw new InvalidOperationException("Startup set no RootVisual");
            List<UIElement> elements = Tree(App.RootVisual).ToList();
            foreach (FrameworkElement element in elements.OfType<FrameworkElement>())
                Raise(element.OnLoaded);
            DatePicker = elements.OfType<DatePicker>().First();
            TextBox = elements.OfType<TextBox>().First();
            button = elements.OfType<Button>().First();
        }

        /// <summary>A yyyy-MM-dd date sets the DatePicker, anything else clears it; then the Button is clicked.</summary>
        public void Type(string line)
        {
            DatePicker.SelectedDate = DateTime.TryParseExact(line, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
            Raise(button.OnClick);
        }

        public void Stop()
        {
            Raise(App.OnExit);
        }

        public void Print(TextWriter writer)
        {
            writer.WriteLine("DatePicker: " + DatePicker.SelectedDate?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            writer.WriteLine("TextBox:");
            writer.WriteLine(TextBox.Text);
        }

        private static IEnumerable<UIElement> Tree(UIElement element)
        {
            yield return element;
            IEnumerable<UIElement> children = element is UserControl userControl ? new[] { userControl.Content }
                : element is Grid grid ? grid.Children : Enumerable.Empty<UIElement>();
            foreach (UIElement child in children)
                foreach (UIElement descendant in Tree(child))
                    yield return descendant;
        }

        /// <summary>Calls a handler, then the work it queued on the Dispatcher.</summary>
        private void Raise(Action handler)
        {
            Call(handler);
            while (Deployment.Current.Dispatcher.TryDequeue(out Action work))
                Call(work);
        }

        /// <summary>An exception out of the handler goes to UnhandledException; one still not Handled ends the program.</summary>
        private void Call(Action handler)
        {
            try
            {
                handler();
            }
            catch (Exception exception)
            {
                ApplicationUnhandledExceptionEventArgs args = new ApplicationUnhandledExceptionEventArgs(exception);
                App.OnUnhandledException(args);
                if (!args.Handled)
                    throw;
            }
        }
    }
}
