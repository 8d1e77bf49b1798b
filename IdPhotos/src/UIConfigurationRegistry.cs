using System.Drawing;

namespace IdPhotos
{
    /// <summary>
    /// The colours the program's dialogs take for their parts (base, text, labels); the
    /// system's window colours.
    /// </summary>
    public class UIConfigurationRegistry
    {
        public static readonly UIConfigurationRegistry Default = new UIConfigurationRegistry();

        public Color BaseColor { get; set; } = SystemColors.Control;
        public Color FormsForeColor { get; set; } = SystemColors.ControlText;
        public Color LabelBackColor { get; set; } = SystemColors.Highlight;
    }
}
