/*
 * Builds a form of three text entries and a Send button whose command posts the typed email,
 * subject and message as JSON to api/SendMail and reports the outcome in an alert. The entries are
 * read when Send is tapped, not when the page is built, so whatever was typed last is sent.
 */
using System.Net.Http;
using Xamarin.Forms;
using GalvoTec.Models;

namespace GalvoTec
{
    public class ContactUs : ContentPage
    {
        public ContactUs() {
            Title = "Contact Us";

            var emailEntry = new Entry { Placeholder = "Email" };
            var subjectEntry = new Entry { Placeholder = "Subject" };
            var messageEntry = new Entry { Placeholder = "Message" };

            var sendButton = new Button {
                Text = "Send",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#EDB347"),
                Command = new Command(async () => {
                    try {
                        var response = await App.WebService.PostAsJsonAsync("api/SendMail",
                            new SendMailViewModel { EmailId = emailEntry.Text, Subject = subjectEntry.Text, Message = messageEntry.Text });
                        // A reply with a non-success status gives "Not sent." just as a network
                        // failure caught below does.
                        await DisplayAlert("Contact Us", response.IsSuccessStatusCode ? "Sent." : "Not sent.", "OK");
                    } catch (HttpRequestException) { await DisplayAlert("Contact Us", "Not sent.", "OK"); }
                })
            };

            Content = new StackLayout { Spacing = 25,
                Children = { emailEntry, subjectEntry, messageEntry, sendButton }
            };
        }
    }
}
