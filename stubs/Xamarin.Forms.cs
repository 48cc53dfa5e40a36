// Stand-in for Xamarin.Forms, not served here: what ValdeTix calls, no drawing.
using System;
using System.Collections.Generic;

namespace Xamarin.Forms
{
    public class Easing { public static readonly Easing Linear = new Easing(); }

    public class View
    {
        public bool IsVisible = true;
        public double Opacity = 1;
        public Color BackgroundColor;
        /// <summary>
        /// Sets the opacity at once and ignores length and easing, unlike Xamarin.Forms, which
        /// animates over time and returns a task.
        /// </summary>
        public void FadeTo(double opacity, uint length, Easing easing) => Opacity = opacity;
    }

    public class ContentPage : View { public Thickness Padding; public View Content; }
    public class StackLayout : View { public List<View> Children = new List<View>(); }
    public class Label : View { public string Text; }

    public class Button : Label { public event EventHandler Clicked; public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty); }

    public class WebNavigatingEventArgs : EventArgs { }
    public class WebNavigatedEventArgs : EventArgs { public string Url; }

    public class WebView : View
    {
        public string Source;
        public event EventHandler<WebNavigatedEventArgs> Navigated;
        public void Load(string url) => Navigated?.Invoke(this, new WebNavigatedEventArgs { Url = url });
    }

    public class Application
    {
        public ContentPage MainPage;
        protected virtual void OnStart() { }
        protected virtual void OnSleep() { }
        protected virtual void OnResume() { }
    }

    public record struct Color(int Rgb)
    {
        public static readonly Color White = new Color(0xFFFFFF);
        /// <summary>
        /// A leading # makes this throw, unlike Xamarin.Forms, which accepts it.
        /// </summary>
        public static Color FromHex(string hex) => new Color(Convert.ToInt32(hex, 16));
    }

    public record struct Thickness(double Left, double Top, double Right, double Bottom);

    public static class Device
    {
        public const string iOS = "iOS", Android = "Android";
        public static string RuntimePlatform = Android;
        public static T OnPlatform<T>(T iOS, T Android, T WinPhone) =>
            RuntimePlatform switch { Device.iOS => iOS, Device.Android => Android, _ => WinPhone };
    }
}

namespace Xamarin.Forms.Xaml
{
}
