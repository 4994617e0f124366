// Stand-in for Xamarin.Forms: pages and views with no renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Forms;

public enum Aspect { AspectFit }
public enum LayoutOptions { Start, FillAndExpand }

public class Color
{
    public static Color White = FromHex("#FFFFFF"), Blue = FromHex("#0000FF");
    /// <summary>
    /// FromHex ignores its argument and returns a blank Color, unlike Xamarin.Forms, which parses
    /// the hex value.
    /// </summary>
    public static Color FromHex(string hex) => new Color();
}

public struct Thickness { public Thickness(double left, double top, double right, double bottom) { } }

public static class Device
{
    /// <summary>
    /// Always returns the Android value, unlike Xamarin.Forms, which picks by running platform.
    /// </summary>
    public static T OnPlatform<T>(T iOS, T Android, T WinPhone) => Android;
}

public class Command
{
    readonly Action _execute;
    public Command(Action execute) => _execute = execute;
    public void Execute(object parameter) => _execute();
}

public class Application { public Page MainPage; }

public class Page
{
    public string Title, Alert;
    public Thickness Padding;
    public NavigationPage Navigation;

    protected internal virtual void OnAppearing() { }

    /// <summary>
    /// Records the alert text and completes at once, unlike Xamarin.Forms, which shows a dialog and
    /// completes when dismissed.
    /// </summary>
    public Task DisplayAlert(string title, string message, string cancel) {
        Alert = title + ": " + message;
        return Task.CompletedTask;
    }
}

public class ContentPage : Page { public View Content; }

public class NavigationPage : Page
{
    readonly Stack<Page> _pages = new Stack<Page>();
    public NavigationPage(Page root) => PushAsync(root);
    public Page CurrentPage => _pages.Peek();

    public Task PushAsync(Page page) {
        page.Navigation = this;
        _pages.Push(page);
        page.OnAppearing();
        return Task.CompletedTask;
    }
}

public class View { public LayoutOptions VerticalOptions, HorizontalOptions; public Color BackgroundColor; }

public class StackLayout : View { public double Spacing; public List<View> Children = new List<View>(); }

public class Button : View { public string Text; public Color TextColor; public Command Command; }

public class Entry : View { public string Placeholder, Text; }

public class Image : View { public Aspect Aspect; public string Source; }

public class HtmlWebViewSource { public string Html; }

public class WebView : View { public HtmlWebViewSource Source; }

public class SelectedItemChangedEventArgs : EventArgs { public object SelectedItem; }

public class ListView : View
{
    public IEnumerable ItemsSource;
    public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

    public object SelectedItem {
        set => ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs { SelectedItem = value });
    }
}
