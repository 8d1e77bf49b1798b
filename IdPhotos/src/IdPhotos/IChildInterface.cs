namespace IdPhotos
{
    /// <summary>
    /// A window the main window hosts as a tab (photo, print, statistics, folders, text): told when
    /// the main window's size settles, when the language changes and when its data should be
    /// reloaded; HideContextPanel asks the main window to hide its context panel while it shows.
    /// </summary>
    public interface IChildInterface
    {
        void ChildEndResize();
        bool HideContextPanel { get; }
        void LanguageChanged();
        void RefreshAllData();
    }
}
