/*
 * Loads per-grade classwork and homework records from api/ClassworkHomework when the page appears,
 * keeps the full records in _gradeData and lists only their GradeName values. Selecting a name
 * looks the record back up by that text and pushes OlderWork with its data and name, so a
 * selection made before a load has finished has no records to search.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Xamarin.Forms;
using GalvoTec.Models;

namespace GalvoTec
{
    public class ClassworkHomework : ContentPage
    {
        IEnumerable<ClassDetailViewModel> _gradeData;
        ListView gradeListView = new ListView();

        public ClassworkHomework() {
            Title = "Classwork/Homework";

            gradeListView.ItemSelected += GradeListView_ItemSelected;

            Content = new StackLayout { Children = { gradeListView } };
        }

        protected override async void OnAppearing() {
            try {
                var response = await App.WebService.GetAsync("api/ClassworkHomework");
                _gradeData = await response.EnsureSuccessStatusCode().Content.ReadAsAsync<List<ClassDetailViewModel>>();
                gradeListView.ItemsSource = _gradeData.Select(g => g.GradeName).ToList();
            } catch (HttpRequestException) { }
        }

        void GradeListView_ItemSelected(object sender, SelectedItemChangedEventArgs e) {
            if (e.SelectedItem == null) return;
            // Single throws if two grades share a name or if none matches the selected text.
            var grade = _gradeData.Single(g => g.GradeName == e.SelectedItem.ToString());
            Navigation.PushAsync(new OlderWork(grade.ClassworkHomeworkData, grade.GradeName));
        }
    }
}
