/*
 * Builds the app's home page: a titled page whose content is a vertical stack of three styled
 * buttons. Each button's command pushes a newly created ClassSchedule, ClassworkHomework or
 * ContactUs page onto the navigation stack, so every tap opens a fresh page instance. PushAsync
 * needs this page to be hosted inside a NavigationPage.
 */
using System;

using Xamarin.Forms;
using System.Net.Http;
using System.Net.Http.Formatting;
using GalvoTec.Models;
using Google.Apis.Calendar.v3.Data;
using System.Net.Http.Headers;
using Plugin.Connectivity;

namespace GalvoTec
{
    public class MainPage : ContentPage
    {
        public MainPage()
        {
            Title = "Community Language School";

            // All three buttons share the same white-on-amber styling, so a style change must be
            // applied to each one.
            var classScheduleButton = new Button {
                Text = "Class Schedule",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#EDB347"),
                Command = new Command(() => {
                    // The task returned by PushAsync is not awaited, so the command returns before
                    // the navigation finishes.
                    Navigation.PushAsync (new ClassSchedule ());
                })
            };

            var classworkButton = new Button {
                Text = "Classwork/Homework",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#EDB347"),
                Command = new Command(() => {
                    Navigation.PushAsync(new ClassworkHomework());
                })
            };

            var contactUsButton = new Button {
                Text = "Contact Us",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#EDB347"),
                Command = new Command(() => {
                    Navigation.PushAsync(new ContactUs());
                })
            };

            var image = new Image {
                Aspect = Aspect.AspectFit,
                Source = "badilogolarge.png"
            };

            // Accomodate iPhone status bar.
            this.Padding = new Thickness(10, Device.OnPlatform(20, 0, 0), 10, 5);

            // Start alignment keeps the buttons at the top of the page, and Spacing puts 25 units
            // between them.
            Content = new StackLayout { VerticalOptions = LayoutOptions.Start,
                Spacing = 25,
                Children = {
                    classScheduleButton,
                    classworkButton,
                    contactUsButton
                }
            };
        }

        /// <summary>
        /// This method pushes the same page as the first button's command.
        /// </summary>
        void ClassScheduleButton_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new ClassSchedule());
        }

        void ShowClassSchedule() {
            Navigation.PushAsync(new ClassSchedule());
        }

        void ShowClassworkHomework() {
            Navigation.PushAsync(new ClassworkHomework());
        }

        void ShowContactUs() {
            Navigation.PushAsync(new ContactUs());
        }
    }
}
