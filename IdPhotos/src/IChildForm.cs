namespace MainForms
{
    /// <summary>
    /// A window shown inside the main window: the main window tells it when it was resized, the
    /// language changed or its data must be reloaded, and asks whether the side panel is hidden.
    /// </summary>
    public interface IChildForm
    {
        void ChildEndResize();
        bool HideContextPanel { get; }
        void LanguageChanged();
        void RefreshAllData();
    }
}
