/*
 * Starts the WPF application by handling the Startup event and showing the window returned by
 * MainWindow.GetInstance.
 */
using System;
using System.Windows;

namespace welrivik
{
    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            Startup += new StartupEventHandler(App_Startup);
        }

        public void App_Startup(Object sender, StartupEventArgs e)
        {
            welrivik.MainWindow.GetInstance().Show();
        }
    }
}
