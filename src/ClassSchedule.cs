/*
 * Each time the page appears it fetches calendar events from api/ClassSchedule and lists one line
 * per event; request failures are swallowed, leaving the previous list in place.
 */
using System.Linq;
using System.Net.Http;
using Xamarin.Forms;
using Google.Apis.Calendar.v3.Data;

namespace GalvoTec
{
    public class ClassSchedule : ContentPage
    {
        ListView eventListView = new ListView();

        public ClassSchedule() {
            Title = "Class Schedule";

            Content = new StackLayout { Children = { eventListView } };
        }

        protected override async void OnAppearing() {
            try {
                var response = await App.WebService.GetAsync("api/ClassSchedule");
                var events = await response.EnsureSuccessStatusCode().Content.ReadAsAsync<Events>();
                // A Monday 14 Dec 18:00 event titled Spanish 1 shows as "Mon 14 Dec 18:00 Spanish
                // 1".
                eventListView.ItemsSource = events.Items.Select(e => $"{e.Start.DateTime:ddd d MMM HH:mm} {e.Summary}").ToList();
            } catch (HttpRequestException) { }
        }
    }
}
