/*
 * Message dialog with the same flow as PopMessage: InitializeComponent runs first so that MessageL
 * exists, then it takes the constructor's text. Button_Click closes the dialog with a false
 * result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SPATHAUI
{
    /// <summary>
    /// Interaction logic for PopMessage2.xaml
    /// </summary>
    public partial class PopMessage2 : Window
    {
        private Matrix m;
        /// <summary>
        /// Per-instance brushes made from fixed RGB triples. Color5 and Color6 share one value.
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
        public PopMessage2(string message)
        {
            InitializeComponent();
            MessageL.Text = message;
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Whichever control raised the click, ShowDialog returns false, so this dialog reports no
        /// choice to its caller.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }


    }
}
