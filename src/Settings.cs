namespace MyBusStop
{
    public static class Settings
    {
        // The app's version as the assembly carries it from the csproj's Version.
        public static readonly string version = typeof(Settings).Assembly.GetName().Version.ToString(3);
    }
}
