/*
 * Yes/no dialog whose constructor takes no text and only runs InitializeComponent. OK_Click and
 * MainClose_Click are the two ways out: they close the dialog with true and false, so a ShowDialog
 * caller can branch on the answer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SPATHAUI
{
    /// <summary>
    /// Interaction logic for PopMessageSur.xaml
    /// </summary>
    public partial class PopMessageSur : Window
    {
        private Matrix m;
        /// <summary>
        /// Twelve brushes built per instance from fixed RGB values. Color5 and Color6 are equal.
        /// </summary>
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
        public PopMessageSur()
        {
            InitializeComponent();
        }
        private void MessageL_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The only handler in this class that gives true. Setting DialogResult closes the dialog
        /// and makes ShowDialog return that value.
        /// </summary>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// Gives false, the same result a caller would see from other ways of closing that leave
        /// DialogResult unset.
        /// </summary>
        private void MainClose_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

    }
}
