/*
 * Main window hosting an ink canvas and a UWP CalendarView inside WindowsXamlHost controls. The
 * constructor limits ink input, subscribes to exception, assembly-resolve and closing events, and
 * the calendar host's ChildChanged handler wires up date-selection feedback.
 */
using Microsoft.Toolkit.Win32.UI.Controls.Interop.WinRT;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using Windows.UI.Xaml.Controls;

namespace WpfApp1
{
    public partial class MainWindow : Window
    {
    
        public MainWindow()
        {
            InitializeComponent();

            this.Dispatcher.UnhandledException += Dispatcher_UnhandledException;
            // The flags combine mouse and pen only, so touch does not draw ink.
            this.myInkCanvas.InkPresenter.InputDeviceTypes = CoreInputDeviceTypes.Mouse | CoreInputDeviceTypes.Pen;

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            // The handler logs the requested assembly name and returns null, so a failed load
            // still fails as it would unhandled.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            // Same handler as the window dispatcher, so application-level dispatcher exceptions
            // reach it too.
            System.Windows.Application.Current.DispatcherUnhandledException += Dispatcher_UnhandledException;
            this.Closing += MainWindow_Closing;
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Console.WriteLine(args.Name);
            return null;
        }

        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        private void Dispatcher_UnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
        }

        private void myCalendar_ChildChanged(object sender, EventArgs e)
        {
            // A null child passes the cast and is skipped below; a sender or child of another type
            // throws InvalidCastException.
            var calendar = (CalendarView)((Microsoft.Toolkit.Wpf.UI.XamlHost.WindowsXamlHost)sender).Child;
            if (calendar != null)
            {
                calendar.SelectedDatesChanged += (obj, args) =>
                {
                    // AddedDates is empty when a change only removes dates, so nothing is shown
                    // then; with several added dates only the first appears.
                    if (args.AddedDates.Count > 0)
                    {
                        MessageBox.Show("The user selected a new date: " + args.AddedDates[0].DateTime.ToString());
                    }
                };
            }
        }
    }
}
