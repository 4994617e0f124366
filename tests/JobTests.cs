/*
 * End-to-end tests start the stub server once for the test class, build a fresh App for each test,
 * then drive pages by tapping buttons found by label and by setting list selections. Because pages
 * load asynchronously, results are awaited by polling until a list or alert is filled. The
 * fixture's constructor blocks until the schedule endpoint answers successfully, for at most two
 * minutes, and Dispose kills the server's whole process tree.
 */
using System.Diagnostics;
using GalvoTec;
using Xamarin.Forms;
using Xunit;

public class WebService : IDisposable
{
    public static string Stubs = AppContext.BaseDirectory + "../../../../stubs/";
    readonly Process _server = Process.Start("dotnet", "run " + Stubs + "Server.cs");

    public WebService() => SpinWait.SpinUntil(() => {
        try { return App.WebService.GetAsync("api/ClassSchedule").Result.IsSuccessStatusCode; }
        catch { return false; }
    }, 120000);

    public void Dispose() => _server.Kill(true);
}

public class JobTests : IClassFixture<WebService>
{
    readonly App _app = new App();
    Page Current => ((NavigationPage)_app.MainPage).CurrentPage;
    IEnumerable<T> Views<T>() => ((StackLayout)((ContentPage)Current).Content).Children.OfType<T>();
    ListView List => Views<ListView>().Single();
    void Tap(string text) => Views<Button>().Single(b => b.Text == text).Command.Execute(null);

    static async Task<T> Until<T>(Func<T> get) {
        // Polls up to 100 times at 100 ms, about ten seconds, then returns whatever get gives,
        // possibly null, so the assertion reports the timeout.
        for (var i = 0; i < 100 && get() == null; i++) await Task.Delay(100);
        return get();
    }

    [Fact]
    public async Task ClassScheduleListsEveryEvent() {
        Tap("Class Schedule");
        Assert.Equal(new[] { "Mon 14 Dec 18:00 Spanish 1", "Wed 16 Dec 17:30 French 2", "Sat 19 Dec 11:00 Party" },
            (await Until(() => List.ItemsSource)).Cast<string>());
    }

    [Fact]
    public async Task PickingAGradeAndADateShowsThatDaysWork() {
        Tap("Classwork/Homework");
        await Until(() => List.ItemsSource);
        // Setting SelectedItem fires ItemSelected, which pushes the grade's work page; the second
        // selection then goes to that new page's list.
        List.SelectedItem = "Grade 2";
        List.SelectedItem = "Dec 5";
        Assert.Equal(new[] { "<html><body><p>Classwork</p>Time</body></html>", "<html><body><p>Homework</p>Page 12</body></html>" },
            ((OlderClassworkHomework)Current).workLayout.Children.Cast<WebView>().Select(w => w.Source.Html));
    }

    [Fact]
    public async Task ContactUsSendsWhatWasTyped() {
        Tap("Contact Us");
        // Each entry gets its own placeholder as text, so the posted JSON carries Email, Subject
        // and Message.
        foreach (var entry in Views<Entry>()) entry.Text = entry.Placeholder;
        Tap("Send");
        var page = Current;
        Assert.Equal("Contact Us: Sent.", await Until(() => page.Alert));
        Assert.Equal("{\"Subject\":\"Subject\",\"Message\":\"Message\",\"EmailId\":\"Email\"}", File.ReadLines(WebService.Stubs + "outbox").Last());
    }
}
