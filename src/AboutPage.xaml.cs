/*
 * An about page that builds a version label from Settings.version, hides its navigation bar and
 * closes by popping itself off the navigation stack.
 */
using System;
using Xamarin.Forms;
using MyBusStop.ViewModels;
using Xamarin.Forms.Xaml;

namespace MyBusStop.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : ContentPage
    {
        public string Version = string.Empty;
        public AboutPage()
        {
            Version = "Версия: " + Settings.version;
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }

        async void CloseAbout_Clicked(object sender, EventArgs e)
        {
            // Returns to whichever page pushed this one onto the stack.
            await Navigation.PopAsync();
        }
    }
}
