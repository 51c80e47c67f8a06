/*
 * Gives WPF controls and windows an image background. Each BackGround overload loads the image at
 * a Uri into a BitmapImage, wraps it in a new ImageBrush and assigns that brush to Background. The
 * Label and TextBox overloads that take a SolidColorBrush also set Foreground. Only the two Label
 * overloads test their arguments for null, and they skip whatever is missing. Each overload
 * catches only ArgumentNullException, which the BitmapImage constructor raises for a null Uri, and
 * answers it with a message box instead of throwing. The class also holds a set of static
 * true/false flags.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SPATHAUI
{
    /// <summary>
    /// Static, so callers use LabelSet.BackGround(control, uri) without an instance, and the
    /// compiler picks the overload from the argument's static type.
    /// </summary>
    public static class LabelSet
    {
        /// <summary>
        /// Page1S to Page6S and B1C to B8C are internal static fields: one shared value per
        /// process, visible across this assembly, each starting at false.
        /// </summary>
        internal static bool Page1S = false;
        internal static bool Page2S = false;
        internal static bool Page3S = false;
        internal static bool Page4S = false;
        internal static bool Page5S = false;
        internal static bool Page6S = false;
        internal static bool B1C = false;
        internal static bool B2C = false;
        internal static bool B3C = false;
        internal static bool B4C = false;
        internal static bool B5C = false;
        internal static bool B6C = false;
        internal static bool B7C = false;
        internal static bool B8C = false;
        /// <summary>
        /// Both Source and LC are optional here. For example, a null Source with a red LC leaves
        /// the old background and only changes Foreground, and a null Control makes the whole call
        /// do nothing.
        /// </summary>
        public static void BackGround(System.Windows.Controls.Label Control, System.Uri Source, SolidColorBrush LC)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                if (Control != null)
                {
                    if (Source != null)
                    {
                        skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                        Control.Background = skin;
                    }

                    if (LC != null)
                    {
                        Control.Foreground = LC;
                    }
                    skin = null;
                }
            }
            catch (ArgumentNullException)
            {

                // MessageBox.Show takes the text first and the caption second, so this shows
                // "Error" under the title "Test". The exception is then swallowed and the method
                // returns normally.
                MessageBox.Show("Error", "Test");
            }
        }
        /// <summary>
        /// Same as the overload above without the text brush: only Background can change, and a
        /// null Control or Source is skipped.
        /// </summary>
        public static void BackGround(System.Windows.Controls.Label Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                if (Control != null)
                {
                    if (Source != null)
                    {
                        skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                        Control.Background = skin;
                    }
                    skin = null;
                }
            }
            catch (ArgumentNullException)
            {

                MessageBox.Show("Error", "Test");
            }
        }
        /// <summary>
        /// No null checks. A null Source makes the BitmapImage constructor throw
        /// ArgumentNullException, which the catch handles, and the window keeps its background. A
        /// null Control gets past construction and throws NullReferenceException at the assignment,
        /// which this catch does not handle.
        /// </summary>
        public static void BackGround(System.Windows.Window Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                skin = null;
            }
            catch (ArgumentNullException)
            {
                MessageBox.Show("Error", "Test");
            }
        }
        /// <summary>
        /// The CheckBox, Slider, ListBoxItem, ComboBox and RadioButton overloads repeat the Window
        /// pattern step for step. Only the parameter type differs.
        /// </summary>
        public static void BackGround(System.Windows.Controls.CheckBox Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                skin = null;
            }
            catch (ArgumentNullException)
            {

                MessageBox.Show("Error", "Test");
            }

        }
        public static void BackGround(System.Windows.Controls.Slider Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                skin = null;
            }
            catch (ArgumentNullException)
            {

                MessageBox.Show("Error", "Test");
            }
        }
        public static void BackGround(System.Windows.Controls.ListBoxItem Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                skin = null;
            }
            catch (ArgumentNullException)
            {

                MessageBox.Show("Error", "Test");
            }
        }
        public static void BackGround(System.Windows.Controls.ComboBox Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                skin = null;
            }
            catch (ArgumentNullException)
            {
                MessageBox.Show("Error", "Test");

            }
        }
        public static void BackGround(System.Windows.Controls.RadioButton Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                skin = null;
            }
            catch (ArgumentNullException)
            {

                MessageBox.Show("Error", "Test");
            }
        }
        /// <summary>
        /// Unlike the Label version, this overload checks nothing. With a null Source the
        /// BitmapImage constructor throws first, so neither Background nor Foreground changes, even
        /// when LC is given.
        /// </summary>
        public static void BackGround(System.Windows.Controls.TextBox Control, System.Uri Source, SolidColorBrush LC)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                Control.Foreground = LC;
                skin = null;
            }
            catch (ArgumentNullException)
            {

                MessageBox.Show("Error", "Test");
            }
        }
        public static void BackGround(System.Windows.Controls.TextBox Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                skin = null;
            }
            catch (ArgumentNullException)
            {

                MessageBox.Show("Error", "Test");
            }
        }

        /// <summary>
        /// TextBlock is not a Control but has its own Background property, so it needs a separate
        /// overload. It follows the same unchecked pattern.
        /// </summary>
        public static void BackGround(System.Windows.Controls.TextBlock Control, System.Uri Source)
        {
            System.Windows.Media.ImageBrush skin = new System.Windows.Media.ImageBrush();
            try
            {
                skin.ImageSource = new System.Windows.Media.Imaging.BitmapImage(Source);
                Control.Background = skin;
                skin = null;
            }
            catch (ArgumentNullException)
            {
                MessageBox.Show("Error", "Test");

            }


        }




    }
}
