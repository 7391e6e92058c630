/*
 * Supplies the about page's title and the version line built from Settings.version.
 */
namespace MyBusStop.ViewModels
{
    public class AboutViewModel
    {
        public string Title { get; } = "О программе";
        public string Version { get; } = "Версия: " + Settings.version;
    }
}
