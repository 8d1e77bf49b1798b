namespace jjlCEudR7eLqZ8Q08QI
{
    /// <summary>
    /// The data a ggJZwadm5RruGVklTmP.DataEventArgs carries; nothing in the tree says more of it.
    /// </summary>
    public class Lqh9dTdtPWxXFCa7HTD
    {
    }
}
