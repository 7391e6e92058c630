using Xamarin.Forms;
using MyBusStop.Views;

[assembly: ExportFont("fa-solid-900.ttf", Alias = "FontAwesomeSolid")]

namespace MyBusStop
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            // The root stands for the program's main page, which this source does not hold.
            MainPage = new NavigationPage(new ContentPage());
            MainPage.Navigation.PushAsync(new AboutPage());
        }
    }
}
