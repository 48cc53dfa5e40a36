/*
 * Starts the application with the ValdeTix web page as its main page. The lifecycle overrides are
 * empty.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
 
namespace ValdeTix
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new ValdeTixPage();            
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
