// Stand-in for the Xamarin.Forms platform (Android/iOS), which no machine here has:
// starts the app, shows its top page as text and taps the button whose Text is read from a line of input.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Host
{
    public static class Program
    {
        public static void Main()
        {
            Platform.Init();
            var app = new MyBusStop.App();
            Show(Top(app));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Tap(app, line);
                Show(Top(app));
            }
        }

        public static Page Top(Application app) => app.MainPage.Navigation.NavigationStack.Last();

        public static void Tap(Application app, string text) =>
            Elements(Top(app)).OfType<Button>().FirstOrDefault(b => b.Text == text)?.SendClicked();

        public static IEnumerable<Element> Elements(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Elements));

        static void Show(Page page)
        {
            Console.WriteLine("== " + page.Title);
            foreach (var element in Elements(page))
                if (element is Label label) Console.WriteLine(label.FormattedText?.ToString() ?? label.Text);
                else if (element is Button button) Console.WriteLine("[" + button.Text + "]");
        }
    }
}
