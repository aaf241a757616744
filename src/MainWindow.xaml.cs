/*
 * Lists servers read from a file beside the executable in one shared window, lets a click select
 * one, and shows each server's ping time as it arrives.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Input;

namespace welrivik
{
    /// <summary>
    /// Logica di interazione per MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        static MainWindow instance;

        /// <summary>
        /// Private, so GetInstance is the only way to create the window.
        /// </summary>
        MainWindow()
        {
            InitializeComponent();

            // servers.txt: country;city;flag image URI;premium;host, one server a line.
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "servers.txt")))
            {
                // A line with fewer than five fields, or a fourth field that bool.Parse rejects,
                // throws and aborts construction.
                string[] s = line.Split(';');
                ServerItems_UserControl item = new ServerItems_UserControl(s[0], s[1], s[2], bool.Parse(s[3]), s[4]);
                item.MouseLeftButtonDown += new MouseButtonEventHandler(Server_Click);
                serverList.Children.Add(item);
                // Not awaited, so rows appear before their ping times.
                PingServer(item, s[4]);
            }
        }

        public static MainWindow GetInstance()
        {
            if (instance == null)
                instance = new MainWindow();
            return instance;
        }

        void Server_Click(Object sender, MouseButtonEventArgs e)
        {
            // The clicked item gets true and every other item false, so only one stays selected.
            foreach (ServerItems_UserControl item in serverList.Children)
                item.ToggleSelect(item == sender);
        }

        async void PingServer(ServerItems_UserControl item, string host)
        {
            using (Ping ping = new Ping())
            {
                try
                {
                    // The await resumes on the UI thread, which lets setPing touch the control;
                    // replies that don't succeed leave the ping empty.
                    PingReply reply = await ping.SendPingAsync(host);
                    if (reply.Status == IPStatus.Success)
                        item.setPing(reply.RoundtripTime);
                }
                catch (PingException)
                {
                    // Host name not resolved: the ping stays empty.
                }
            }
        }
    }
}
