/*
 * Shows the ValdeTix website inside a full-page web view, with padding on iOS for the status bar.
 * The browser starts hidden and fully transparent, and is faded in once a page finishes loading.
 * It shows the navbar only while the page's host lies outside valdetix.com. The back button loads
 * the site root again. The constructor must call InitializeComponent before the other setup
 * methods, because they use controls that the XAML creates.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValdeTix
{
    public partial class ValdeTixPage : ContentPage
    {
        public ValdeTixPage()
        {
            InitializeComponent();
            InitView();
            InitWebview();
        }

        public void InitView()
        {
            BackgroundColor = Color.FromHex("343434");
            var margintop = 0.0;

            // Handle iOS top padding for Status Bar
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    margintop = 20;
                    break;

                case Device.Android:
                    margintop = 0;
                    break;
            }

            Padding = new Thickness(0, margintop, 0, 0);
        }

        public void InitWebview()
        {
            // Hide Browser (we will FadeIn when content is loaded)
            Browser.IsVisible = false;
            // The query string tells the site it runs inside the app and names the platform, which
            // Device.OnPlatform picks from the iOS, Android and Windows Phone values.
            Browser.Source = "https://www.valdetix.com?app=1&appdevice=" + Device.OnPlatform<string>("ios", "android", "winphone");
            Browser.Opacity = 0;
        }

        private void webOnNavigating(object sender, WebNavigatingEventArgs e)
        {
           
        }

        private void webOnEndNavigating(object sender, WebNavigatedEventArgs e)
        {
            // Hide the Browser
            Browser.FadeTo(0, 750, Easing.Linear);

            LabelLoading.IsVisible = false;
            BackgroundColor = Color.White;

            // Now FadeIn the Webview
            Browser.FadeTo(1, 1000, Easing.Linear);
            // The fades started above are not awaited, so they run alongside this line.
            Browser.IsVisible = true;

            // Hide navbar on internal pages
            if (new Uri(e.Url).Host.IndexOf("valdetix.com") < 0)
            {
                // If the host contains no "valdetix.com", as on an external page, the navbar stays
                // visible so the user can get back.
                Navbar.IsVisible = true;
                return;
            }

            Navbar.IsVisible = false;
        }

        private void backClicked(object sender, EventArgs e)
        {
            // Loads the site root rather than going back through history.
            Browser.Source = "https://www.valdetix.com";
        }
    }
}
