namespace IdPhotos
{
    public partial class StatisticsChildForm
    {
        /// <summary>
        /// On coming to the front the window shows its first grouping, as when first shown,
        /// unless one is chosen already.
        /// </summary>
        public void doInitialSelection()
        {
            if (agregationComboBoxEdit.SelectedIndex < 0)
                agregationComboBoxEdit.SelectedIndex = 0;
        }
    }
}
