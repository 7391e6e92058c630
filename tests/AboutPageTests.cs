/*
 * Starts the app through the host stub and checks that AboutPage opens on top with name, version
 * and eight icon-font legend buttons, and that its Закрыть button pops back to the root page.
 */
using System.Linq;
using Host;
using MyBusStop;
using MyBusStop.Views;
using Xamarin.Forms;
using Xunit;

public class AboutPageTests
{
    /// <summary>
    /// Init runs before App so Xamarin.Forms has platform services while the pages are built.
    /// </summary>
    static App Start()
    {
        Platform.Init();
        return new App();
    }

    [Fact]
    public void OpensWithNameVersionAndRoundIconLegend()
    {
        var page = Assert.IsType<AboutPage>(Program.Top(Start()));
        Assert.Equal("О программе", page.Title);
        var elements = Program.Elements(page).ToList();
        // The 1.0.0 comes from the assembly version, cut to three parts by Settings.version.
        Assert.Equal("Моя остановка Версия: 1.0.0", elements.OfType<Label>().First().FormattedText.ToString());
        var legend = elements.OfType<Button>().Where(b => b.Text != "Закрыть").ToList();
        Assert.Equal(8, legend.Count);
        Assert.All(legend, b => Assert.Equal("FontAwesomeSolid", b.FontFamily));
        Assert.Contains(typeof(App).Assembly.GetManifestResourceNames(), n => n.EndsWith("fa-solid-900.ttf"));
    }

    [Fact]
    public void CloseReturnsToThePageBeneath()
    {
        var app = Start();
        var root = app.MainPage.Navigation.NavigationStack[0];
        Program.Tap(app, "Закрыть");
        Assert.Equal(new[] { root }, app.MainPage.Navigation.NavigationStack);
    }
}
