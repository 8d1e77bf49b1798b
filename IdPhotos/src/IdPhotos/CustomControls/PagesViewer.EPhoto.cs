using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.Nesting;
using IdPhotos.Package;

namespace IdPhotos.CustomControls
{
    /// <summary>How the pages viewer lays a format's photos out and what it lets the user do.</summary>
    [Flags]
    public enum LayoutOptions
    {
        None = 0,
        ShowPrintoutPaddings = 1,
        ShowDualCrop = 2,
        ShowCropInformation = 4,
        ShowToggleGradient = 8,
        AllowAgressiveOptimization = 16,
        DisablePrintAllPhotos = 32,
        DisablePrintOptions = 64,
        DisableOLMode = 128,
        AllowRotation = 256,
        SkipNestingGroups = 512,
        SkipValidationOnDefaults = 1024,
        IgnorePPS = 2048
    }

    /// <summary>
    /// The French ePhoto send window's side of the pages viewer: one photo laid out on the layout chosen last
    /// (else the first template), its pages shown and sent as one group.
    /// </summary>
    public partial class PagesViewer
    {
        private string layoutName;
        private Action<NestingGroup> objectSelected;

        internal void Init(LayoutOptions options, Nesting.Properties.Settings defaultLayouts, IDPhotoFile photoFile, string groupName, int space, Action<NestingGroup> objectSelected)
        {
            ngSelected = new NestingGroup(groupName, string.Empty, string.Empty);
            ngSelected.AttachToGroup(NestingTemplates.Templates);
            ngSelected.Outputer.Photos = new IDPhotoClassCollection { photoFile };
            this.layoutName = groupName;
            this.objectSelected = objectSelected;
        }

        /// <summary>Shows the photo's pages on the layout; false when there is no layout to show them on.</summary>
        public bool FinishLayout()
        {
            NestingObject layout = ngSelected.Templates.FirstOrDefault(t => t.RetrieveLayoutName() == layoutName) ?? ngSelected.Templates.FirstOrDefault();
            if (layout == null)
                return false;
            ngSelected.Outputer.Template = layout;
            ReloadSelectedGroup();
            objectSelected?.Invoke(ngSelected);
            return pagesPanel.Controls.Count > 0;
        }

        /// <summary>The pages shown, as one group (none without pages).</summary>
        public List<PrinterGroup> GetSelectedGroups()
        {
            var group = new PrinterGroup();
            group.Items.AddRange(pagesPanel.Controls.Cast<Control>());
            return group.Items.Count == 0 ? new List<PrinterGroup>() : new List<PrinterGroup> { group };
        }

        /// <summary>Lays the photo out on a new group's layouts; a default group raises OnSetAsDefaultForFormat.</summary>
        public void AddGroup(string context, NestingGroup ng, string name, int space, bool isDefault)
        {
            ng.AttachToGroup(ngSelected.Templates);
            ng.Outputer.Photos = ngSelected.Outputer.Photos;
            ngSelected = ng;
            FinishLayout();
            if (isDefault)
                OnSetAsDefaultForFormat?.Invoke(false);
        }
    }
}
