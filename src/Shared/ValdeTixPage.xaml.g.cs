using Xamarin.Forms;

namespace ValdeTix
{
    // What ValdeTixPage.xaml lays out
    public partial class ValdeTixPage
    {
        private Button Navbar = new Button { Text = "Back", IsVisible = false };
        private Label LabelLoading = new Label { Text = "Loading..." };
        private WebView Browser = new WebView();

        private void InitializeComponent()
        {
            Navbar.Clicked += backClicked;
            Browser.Navigated += webOnEndNavigating;
            Content = new StackLayout { Children = { Navbar, LabelLoading, Browser } };
        }
    }

    public partial class App
    {
        private void InitializeComponent() { }
    }
}
