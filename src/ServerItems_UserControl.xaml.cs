/*
 * Displays one server entry with an image, two name texts and a ping readout. Selecting it bolds
 * the first name and widens an overlay.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace welrivik
{
    /// <summary>
    /// Logica di interazione per ServerItems_UserControl.xaml
    /// </summary>
    public partial class ServerItems_UserControl : UserControl
    {
        bool isSelected = false;
        bool isPremium = false;

        public ServerItems_UserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The image loads from uri, relative or absolute, and fills the shape while cropping to
        /// keep its aspect. t becomes the Tag of the grid, the name text and the control itself.
        /// </summary>
        public ServerItems_UserControl(string ctr, string cty, string uri, bool prem, Object t = null)
        {
            InitializeComponent();
            imgbox.Fill = new ImageBrush(new BitmapImage(new Uri(uri, UriKind.RelativeOrAbsolute))) { Stretch = Stretch.UniformToFill };
            ctrname.Text = ctr;
            ctyname.Text = cty;

            grid.Tag = t;
            ctrname.Tag = t;

            this.Tag = t;

            isPremium = prem;
        }

        public void ToggleSelect(bool b)
        {
            isSelected = b;
            if (isSelected)
            {
                ctrname.FontWeight = FontWeights.Bold;
                OverlayGrid.Width = 250;
            }
            else
            {
                ctrname.FontWeight = FontWeights.Normal;
                OverlayGrid.Width = 0;
            }
        }
        public void setPing(long x)
        {
            pingTxt.Text = x + "ms";

            // The ping colour is chosen by threshold: 45 gives green, 120 gives yellow and 200
            // gives orange-red. Exactly 80 is already yellow.
            pingTxt.Foreground = x < 80 ? Brushes.Green : x < 160 ? Brushes.Yellow : Brushes.OrangeRed;
        }
    }
}
