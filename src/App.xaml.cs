/*
 * Registers process-wide exception hooks as soon as the application object is built: WPF
 * dispatcher exceptions, first-chance exceptions, AppDomain unhandled exceptions, unobserved task
 * exceptions and the dispatcher's exception filter. First-chance exceptions and those reaching the
 * filter are written to the console.
 */
using System;
using System.Threading.Tasks;
using System.Windows;

namespace WpfApp1
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {

        public App()
        {
            // Running from the constructor puts the hooks in place before startup windows are
            // created.
            SetupErrorHandling(this);
        }

        static void SetupErrorHandling(System.Windows.Application application)
        {
            application.DispatcherUnhandledException += (sender, eventArgs) =>
            {
            };
            // FirstChanceException fires for every throw, before any catch block runs, so
            // exceptions that are later handled are printed too.
            AppDomain.CurrentDomain.FirstChanceException += CurrentDomain_FirstChanceException;

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;

            if (application.Dispatcher != null)
            {
                // The filter only logs and leaves RequestCatch as it was.
                application.Dispatcher.UnhandledExceptionFilter += (sender, eventArgs) =>
                {
                    System.Console.WriteLine(eventArgs.Exception);
                };
            }

        }

        private static void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        private static void CurrentDomain_FirstChanceException(object sender, System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs e)
        {
            System.Console.WriteLine(e.Exception);
        }
    }
}
