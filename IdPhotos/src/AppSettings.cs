/// <summary>
/// Choices of the translation window that the program keeps: whether "Keep OutOfDate" starts
/// ticked (it starts unticked, so marking an entry translated clears its out-of-date state).
/// </summary>
public static class AppSettings
{
    public static bool GetKeepObsoleteStatus()
    {
        return false;
    }
}
