/*
 * Shows a message window that can launch or stop an external FPS unlocker program, using the same
 * fade and slide helpers as AccountGen and sharing one Storyboard. On load it shows the text last
 * saved in the ErrorMessage setting and animates its controls in. Both buttons fade and slide the
 * controls out and wait out the 1000 ms slide before acting. Open then starts rbxfpsunlocker.exe
 * from the program's folder. Close ends every process of that name and, if any Kill fails, reports
 * it through ErrorMessage and a Message window. Either path closes this window at the end.
 */
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Search;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;
using Thickness = System.Windows.Thickness;

namespace aaaaaaaaaaaaaaaaaa
{
    /// <summary>
    /// Interaction logic for FPSUnlockerTab.xaml
    /// </summary>
    public partial class FPSUnlockerTab : System.Windows.Window
    {
        /// <summary>
        /// Fade, FadeOut and ObjectShift all use this one Storyboard. Animations added to it are
        /// never removed, so each Begin starts the whole accumulated set again.
        /// </summary>
        private Storyboard StoryBoard = new Storyboard();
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
        /// Fades take 500 ms and slides take 1000 ms. Both button handlers wait duration2, so the
        /// window acts and closes only after the slides finish.
        /// </summary>
        TimeSpan duration = TimeSpan.FromMilliseconds(500);
        TimeSpan duration2 = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Quartic ease-in-out makes slides start and end slowly; the fades do not use it and run
        /// linearly.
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
        /// Get is always the element's current Margin in this window, so a slide begins from
        /// wherever the element sits when the call is made.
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


        public FPSUnlockerTab()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The text is set before any fade begins, so the box already holds the saved message
            // when it appears.
            CocoMessageBox.Text = Properties.Settings.Default.ErrorMessage;
            Fade(MainBorder);
            Fade(CocoMessageBox);
            Fade(OpenButton);
            Fade(CloseButton);

            ObjectShift(CocoMessageBox, CocoMessageBox.Margin, new Thickness(205, 117, 0, 0));

            ObjectShift(CloseButton, CloseButton.Margin, new Thickness(0, 246, 223, 75));
            ObjectShift(OpenButton, OpenButton.Margin, new Thickness(0, 246, 271, 75));
        }

        /// <summary>
        /// Awaiting the delay leaves the UI thread free, so the exit animation plays before the
        /// external program is started.
        /// </summary>
        private async void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            FadeOut(MainBorder);
            FadeOut(CocoMessageBox);
            FadeOut(OpenButton);
            FadeOut(Label1);
            FadeOut(CloseButton);

            ObjectShift(CocoMessageBox, CocoMessageBox.Margin, new Thickness(205, 285, 0, -59));

            ObjectShift(OpenButton, OpenButton.Margin, new Thickness(0, 409, 271, -88));
            ObjectShift(CloseButton, CloseButton.Margin, new Thickness(0, 409, 223, -88));

            await Task.Delay(duration2);
            // The tool is looked for under the program's own folder, wherever it was started from.
            Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"bin\programs\rbxfpsunlocker.exe"));
            this.Close();
        }

        private async void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            FadeOut(MainBorder);
            FadeOut(CocoMessageBox);
            FadeOut(OpenButton);
            FadeOut(Label1);
            FadeOut(CloseButton);

            ObjectShift(CocoMessageBox, CocoMessageBox.Margin, new Thickness(205, 285, 0, -59));

            ObjectShift(OpenButton, OpenButton.Margin, new Thickness(0, 409, 271, -88));
            ObjectShift(CloseButton, CloseButton.Margin, new Thickness(0, 409, 223, -88));

            await Task.Delay(duration2);

            bool failed = false;
            // The name is given without .exe. If no such process runs, the loop body never
            // executes, failed stays false and the window simply closes.
            foreach (var proc in Process.GetProcessesByName("rbxfpsunlocker"))
            {
                try
                {
                    // Kill throws if a process has already exited or cannot be ended. The failure
                    // is noted and the loop goes on, so later matches are still ended.
                    proc.Kill();
                }
                catch (Exception)
                {
                    failed = true;
                }
            }

            if (failed)
            {
                // Any failure is reported once, through the ErrorMessage setting, which is saved
                // before Message is created.
                Properties.Settings.Default.ErrorMessage = "Failed to close!";
                Properties.Settings.Default.Save();
                Message error = new Message();
                error.Show();
            }

            // Reached whether or not a kill failed.
            this.Close();

        }
    }
}
