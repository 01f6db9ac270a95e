// Stand-in for the Silverlight plug-in: it draws nothing.
using System;
using System.Collections.Generic;
using Portable.Xaml;
using Portable.Xaml.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public object Resources { get; set; }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlXmlReader reader = new XamlXmlReader(component.GetType().Assembly.GetManifestResourceStream(resourceLocator.OriginalString));
            XamlServices.Transform(reader, new XamlObjectWriter(reader.SchemaContext, new XamlObjectWriterSettings { RootObjectInstance = component, ExternalNameScope = component as INameScope, RegisterNamesOnExternalNamescope = true }));
        }

        public void Run()
        {
            Dispatcher dispatcher = Deployment.Current.Dispatcher;
            dispatcher.BeginInvoke(() => Startup?.Invoke(this, new StartupEventArgs()));
            dispatcher.BeginInvoke(() => ((FrameworkElement)RootVisual).OnLoaded());
            dispatcher.Run();
            Exit?.Invoke(this, EventArgs.Empty);
        }

        internal void Invoke(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs { ExceptionObject = exception };
                UnhandledException?.Invoke(this, e);
                if (!e.Handled)
                {
                    throw;
                }
            }
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    public class Dispatcher
    {
        private readonly Queue<Action> queue = new Queue<Action>();

        /// <summary>
        /// Silverlight posts the action to the running UI thread's loop; this stub only queues it,
        /// and nothing runs until Dispatcher.Run drains the queue.
        /// </summary>
        public void BeginInvoke(Action action)
        {
            queue.Enqueue(action);
        }

        internal void Run()
        {
            while (queue.Count > 0)
            {
                Application.Current.Invoke(queue.Dequeue());
            }
        }
    }

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement, INameScope
    {
        private readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public event RoutedEventHandler Loaded;

        public string HorizontalAlignment { get; set; }

        /// <summary>
        /// An unknown name throws KeyNotFoundException here, whereas Silverlight's FindName returns
        /// null.
        /// </summary>
        public object FindName(string name)
        {
            return names[name];
        }

        public void RegisterName(string name, object scopedElement)
        {
            names[name] = scopedElement;
        }

        public void UnregisterName(string name)
        {
            names.Remove(name);
        }

        internal void OnLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }
    }
}

namespace System.Windows.Controls
{
    [ContentProperty("Content")]
    public class UserControl : FrameworkElement
    {
        public UIElement Content { get; set; }
    }

    [ContentProperty("Children")]
    public class Grid : FrameworkElement
    {
        public string Background { get; set; }

        public List<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();

        public List<UIElement> Children { get; } = new List<UIElement>();

        /// <summary>
        /// This stub ignores the row index; Silverlight stores it as the Grid.Row attached property
        /// used in layout.
        /// </summary>
        public static void SetRow(UIElement element, int value)
        {
        }
    }

    public class RowDefinition
    {
        public string Height { get; set; }
    }

    public class Button : FrameworkElement
    {
        public object Content { get; set; }

        public event RoutedEventHandler Click;

        public void OnClick()
        {
            Deployment.Current.Dispatcher.BeginInvoke(() => Click?.Invoke(this, new RoutedEventArgs()));
            Deployment.Current.Dispatcher.Run();
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        /// <summary>
        /// Silverlight runs the code as JavaScript in the hosting page; this stub only writes it to
        /// standard error and always returns null.
        /// </summary>
        public object Eval(string code)
        {
            Console.Error.WriteLine(code);
            return null;
        }
    }
}

namespace System.Windows.Documents
{
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}
