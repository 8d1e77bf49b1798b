namespace DataEvents
{
    /// <summary>
    /// The data a DataEvents.DataEventArgs carries; nothing in the tree says more of it.
    /// </summary>
    public class EventData
    {
    }
}
