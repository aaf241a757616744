using System;
using System.Windows;

namespace welrivik
{
    /// <summary>
    /// Logica di interazione per MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        static MainWindow instance;

        MainWindow()
        {
            InitializeComponent();
        }

        public static MainWindow GetInstance()
        {
            if (instance == null)
                instance = new MainWindow();
            return instance;
        }
    }
}
