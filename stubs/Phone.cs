// Stand-in for the phone.
#:project ../src
using Xamarin.Forms;
var page = (ContentPage)((NavigationPage)new GalvoTec.App().MainPage).CurrentPage;
Console.WriteLine(page.Title);
foreach (var button in ((StackLayout)page.Content).Children.OfType<Button>()) Console.WriteLine("[ " + button.Text + " ]");
