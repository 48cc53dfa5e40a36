// Plays the phone: starts the app, loads its pages, prints what each shows.
using System;
using System.Linq;
using Xamarin.Forms;

// Drives the app from the console: the first argument sets the platform, then the web view's start
// address and each typed line are loaded, and "back" presses the back button and reloads whatever
// source it left.
Device.RuntimePlatform = args.Length > 0 ? args[0] : Device.Android;
var page = new ValdeTix.App().MainPage;
var views = ((StackLayout)page.Content).Children;
var browser = (WebView)views[2];
var address = "";

// Hidden or fully faded views are skipped, and the web view prints as the last loaded address.
void Print() => Console.WriteLine($"#{page.BackgroundColor.Rgb:X6} top {page.Padding.Top}:" + string.Concat(views
    .Where(view => view.IsVisible && view.Opacity > 0)
    .Select(view => " " + (view == browser ? address : ((Label)view).Text))));

void Load(string url)
{
    address = url;
    browser.Load(url);
    Print();
}

Print();
Load(browser.Source);
for (string line; (line = Console.ReadLine()) != null;)
{
    if (line == "back")
    {
        ((Button)views[0]).SendClicked();
        line = browser.Source;
    }
    Load(line);
}
