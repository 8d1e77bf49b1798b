namespace IdPhotos.Nesting
{
    /// <summary>What the new-template dialog asks: the group and the page size in millimetres.</summary>
    public class GroupNestingOptions
    {
        public string groupName;
        public decimal pageWidth;
        public decimal pageHeight;
    }
}
