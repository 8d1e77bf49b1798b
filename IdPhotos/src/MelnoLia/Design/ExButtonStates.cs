namespace MelnoLia.Design
{
    /// <summary>
    /// The state an ExSimpleButton or ExCheckButton is set to in the designer.
    /// </summary>
    public enum ExButtonStates
    {
        Normal
    }
}
