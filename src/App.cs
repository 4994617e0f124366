/*
 * Shares one HttpClient that resolves every page's relative api/ path, and roots navigation at
 * MainPage.
 */
using System;
using System.Net.Http;
using Xamarin.Forms;

namespace GalvoTec
{
    public class App : Application
    {
        public static HttpClient WebService = new HttpClient { BaseAddress = new Uri("http://localhost:5000/") };

        public App() {
            MainPage = new NavigationPage(new MainPage());
        }
    }
}
