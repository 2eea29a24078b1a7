namespace Shared
{
    /// <summary>
    /// Holds the activity that the app shows now.
    /// </summary>
    public static class Application
    {
        public static Android.App.Activity Activity { get; set; }
    }
}
