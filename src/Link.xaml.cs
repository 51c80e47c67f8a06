/*
 * Dialog that shows a message and a profile name and reports the user's choice through
 * DialogResult. The constructor runs InitializeComponent before filling Profile and MessageL,
 * because that call is what connects those named elements. Button_Click turns the pressed button
 * and the LinkC check box into the result, and the Checked and Unchecked handlers swap LinkC
 * between two styles.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SPATHAUI
{
    /// <summary>
    /// Interaction logic for Link.xaml
    /// </summary>
    public partial class Link : Window
    {
        SolidColorBrush Color1 = new SolidColorBrush(Color.FromRgb(141, 141, 141));
        SolidColorBrush Color2 = new SolidColorBrush(Color.FromRgb(198, 198, 198));//Light Gray
        SolidColorBrush Color3 = new SolidColorBrush(Color.FromRgb(255, 255, 255));//White
        SolidColorBrush Color4 = new SolidColorBrush(Color.FromRgb(102, 18, 13));
        SolidColorBrush Color5 = new SolidColorBrush(Color.FromRgb(212, 48, 39));
        SolidColorBrush Color6 = new SolidColorBrush(Color.FromRgb(212, 48, 39));
        SolidColorBrush Color7 = new SolidColorBrush(Color.FromRgb(210, 210, 210));
        SolidColorBrush Color8 = new SolidColorBrush(Color.FromRgb(57, 57, 57)); //Gray
        SolidColorBrush Color9 = new SolidColorBrush(Color.FromRgb(184, 48, 39));
        SolidColorBrush Color10 = new SolidColorBrush(Color.FromRgb(223, 51, 39));
        SolidColorBrush Color11 = new SolidColorBrush(Color.FromRgb(142, 19, 11));
        SolidColorBrush Color12 = new SolidColorBrush(Color.FromRgb(64, 11, 7));
        public Link(string message,string ProfileName)
        {
            InitializeComponent();
            Profile.Text = ProfileName;
            MessageL.Text = message;
        }
        
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// One handler serves several buttons, told apart by the sender's Name. Only "OK" with
        /// LinkC unchecked gives true. "OK" with LinkC checked, or any other button, gives false.
        /// Setting DialogResult closes a window shown with ShowDialog and becomes its return value.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
           
            if (((Button)sender).Name == "OK")
            {
                if (LinkC.IsChecked == true)
                {
                    DialogResult = false;
                }
                else 
                { 
                    DialogResult = true; 
                }
            }
            else
            {
                DialogResult = false;
            }

        }

        /// <summary>
        /// FindResource throws if no resource has this key in the element's resource lookup, so
        /// both style keys must be defined.
        /// </summary>
        private void Link_Checked(object sender, RoutedEventArgs e)
        {
            LinkC.Style = (Style)FindResource("LinkCheckBox");
        }

        private void Link_Unchecked(object sender, RoutedEventArgs e)
        {
            LinkC.Style = (Style)FindResource("DeLinkCheckBox");
        }   
    }
}
