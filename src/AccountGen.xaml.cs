/*
 * Animates this borderless window's controls in and out, and leaves account generation as a
 * placeholder that only shows a message. Fade, FadeOut and ObjectShift add animations to one
 * shared Storyboard and start it, so the calls in Window_Loaded and in ExitButton_MouseDown run
 * together as one batch. The exit button fades and slides the controls away, waits out the slide
 * and then hides the window.
 */
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;
using Microsoft.Win32;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;

namespace aaaaaaaaaaaaaaaaaa
{
    /// <summary>
    /// Interaction logic for AccountGen.xaml
    /// </summary>
    public partial class AccountGen : System.Windows.Window
    {

        /// <summary>
        /// Shared by Fade, FadeOut and ObjectShift. Animations are only ever added to it and never
        /// removed, so each Begin starts every animation added so far, not just the newest one.
        /// </summary>
        private Storyboard StoryBoard = new Storyboard();
        /// <summary>
        /// Sets Opacity to 0 and then raises it to 1 over duration (500 ms), so the element starts
        /// fully transparent.
        /// </summary>
        public void Fade(DependencyObject Object)
        {
            DoubleAnimation daPara = new DoubleAnimation
            {
                From = 0,
                To = 1,
                Duration = new Duration(duration)
            };
            Storyboard.SetTarget(daPara, Object);
            Storyboard.SetTargetProperty(daPara, new PropertyPath("Opacity", 1));

            StoryBoard.Children.Add(daPara);


            StoryBoard.Begin();
        }
        public void FadeOut(DependencyObject Object)
        {
            DoubleAnimation daPara = new DoubleAnimation
            {
                From = 1,
                To = 0,
                Duration = new Duration(duration)
            };
            Storyboard.SetTarget(daPara, Object);
            Storyboard.SetTargetProperty(daPara, new PropertyPath("Opacity", 1));

            StoryBoard.Children.Add(daPara);


            StoryBoard.Begin();
        }
        /// <summary>
        /// Fades take 500 ms and margin slides take 1000 ms; ExitButton_MouseDown waits duration2
        /// so it hides the window only after the longer slides end.
        /// </summary>
        TimeSpan duration = TimeSpan.FromMilliseconds(500);
        TimeSpan duration2 = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Slow at both ends and fast in the middle; only the margin slides use it, and the fades
        /// run linearly.
        /// </summary>
        private IEasingFunction Smooth
        {
            get;
            set;
        } = new QuarticEase()
        {
            EasingMode = System.Windows.Media.Animation.EasingMode.EaseInOut,
        };
        /// <summary>
        /// Callers pass the element's current Margin as Get, so each slide starts where the element
        /// is now. Thickness is left, top, right, bottom, so (125, 79, 0, 0) moves TopBorder to 125
        /// from the left and 79 from the top.
        /// </summary>
        public void ObjectShift(DependencyObject Object, Thickness Get, Thickness Set)
        {
            ThicknessAnimation ta = new ThicknessAnimation
            {
                From = Get,
                To = Set,
                Duration = duration2,
                EasingFunction = Smooth
            };
            Storyboard.SetTarget(ta, Object);
            Storyboard.SetTargetProperty(ta, new PropertyPath(FrameworkElement.MarginProperty));

            StoryBoard.Children.Add(ta);


            StoryBoard.Begin();
        }

        public AccountGen()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Fade(MainBorder);
            Fade(TopBorder);
            Fade(TextBoxBorder);
            Fade(DescTextBox);
            Fade(Photo);
            Fade(GenerateButton);
            Fade(GenerateButtonBorder);


            ObjectShift(TopBorder, TopBorder.Margin, new Thickness(125, 79, 0, 0));
            ObjectShift(TextBoxBorder, TextBoxBorder.Margin, new Thickness(143, 106, 20, 65));
            ObjectShift(DescTextBox, DescTextBox.Margin, new Thickness(10, 0, 8, 0));
            ObjectShift(Photo, Photo.Margin, new Thickness(151, 135, 398, 92));
            ObjectShift(GenerateButton, GenerateButton.Margin, new Thickness(267, 231, 155, 92));
            ObjectShift(GenerateButtonBorder, GenerateButtonBorder.Margin, new Thickness(267, 231, 155, 92));
        }

        private async void ExitButton_MouseDown(object sender, MouseButtonEventArgs e)
        {
            FadeOut(MainBorder);
            FadeOut(TopBorder);
            FadeOut(TextBoxBorder);
            FadeOut(Photo);
            FadeOut(GenerateButton);
            FadeOut(GenerateButtonBorder);


            ObjectShift(TopBorder, TopBorder.Margin, new Thickness(125, 46, 0, 0));
            ObjectShift(TextBoxBorder, TextBoxBorder.Margin, new Thickness(412, 102, -249, 69));
            ObjectShift(Photo, Photo.Margin, new Thickness(0, 135, 549, 92));
            ObjectShift(GenerateButton, GenerateButton.Margin, new Thickness(0, 362, 155, -39));
            ObjectShift(GenerateButtonBorder, GenerateButtonBorder.Margin, new Thickness(267, 313, 155, 10));

            await Task.Delay(duration2);

            // Hide keeps this window object alive instead of closing it.
            this.Hide();
        }

        private void TopBorder_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so other buttons are ignored here.
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void GenerateButton_Click(object sender, RoutedEventArgs e)
        {
            // The text reaches the next window through the ErrorMessage setting, so it is written
            // and saved before Message is created.
            Properties.Settings.Default.ErrorMessage = "No chance this is done yet lol";
            Properties.Settings.Default.Save();

            Message p = new Message();
            p.Show();
        }
    }
}
