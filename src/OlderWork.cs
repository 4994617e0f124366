/*
 * Lists the dates of a grade's older work entries and opens the matching detail page when a date
 * is picked. The constructor copies each entry's date into a string list that feeds the ListView.
 * It also keeps the entries and the grade name in fields for the selection handler. That handler
 * finds the entry whose date equals the chosen string and pushes an OlderClassworkHomework page
 * with its classwork and homework.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using GalvoTec.Models;

namespace GalvoTec
{
    public class OlderWork : ContentPage
    {
        public StackLayout workLayout = new StackLayout();
        IEnumerable<ClassworkHomeworkViewModel> _olderWorkData;
        string _gradeName;
		
		public OlderWork(IEnumerable<ClassworkHomeworkViewModel> olderWorkData, string gradeName) {
            Title = "Classwork/Homework - " + gradeName;
            _gradeName = gradeName;

            _olderWorkData = olderWorkData;

            var olderWorkDates = new List<string>();

            // The sequence is enumerated here and again on every selection, so a lazy query passed
            // in is re-run each time.
            foreach(var item in olderWorkData)
            {
                olderWorkDates.Add(item.ClassScheduleClassDate);
            }

            var dateListView = new ListView{ ItemsSource = olderWorkDates };
            dateListView.ItemSelected += DateListView_ItemSelected;

            workLayout.Children.Add(dateListView);

            Content = workLayout;
        }

        void DateListView_ItemSelected(object sender, SelectedItemChangedEventArgs e) {
            string selectedDate = e.SelectedItem.ToString();
            // The match is by exact string equality, and two entries with the same date make
            // SingleOrDefault throw.
            var selectedWork = _olderWorkData.Where(ow => ow.ClassScheduleClassDate == selectedDate).SingleOrDefault();
            Navigation.PushAsync(new OlderClassworkHomework(_gradeName, selectedWork.ClassWork, selectedWork.Homework));
        }
    }
}
