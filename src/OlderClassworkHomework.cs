/*
 * Shows one date's classwork and homework as two web views stacked vertically. Each view renders
 * the given string inside a minimal HTML page, below a heading paragraph. The strings are inserted
 * as raw markup, so any HTML in them is rendered rather than shown as text.
 */
using Xamarin.Forms;
using GalvoTec.Models;

namespace GalvoTec
{
    public class OlderClassworkHomework : ContentPage
    {
        /// <summary>
        /// The layout is created when the field is initialised, before the constructor body adds
        /// the views to it.
        /// </summary>
        public StackLayout workLayout = new StackLayout();
		
		public OlderClassworkHomework(string gradeName, string classworkData, string homeworkData) {
            Title = "Older work - " + gradeName;

            var classWorkWebView = new WebView{
                Source = new HtmlWebViewSource{ Html = "<html><body><p>Classwork</p>" + classworkData + "</body></html>"},
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Blue
            };

            var homeworkWebView = new WebView{
                Source = new HtmlWebViewSource{ Html = "<html><body><p>Homework</p>" + homeworkData + "</body></html>"},
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Blue
            };

            // The order of adding puts classwork above homework, and FillAndExpand makes the two
            // views share the height.
            workLayout.Children.Add(classWorkWebView);
            workLayout.Children.Add(homeworkWebView);

            Content = workLayout;
        }
    }
}
