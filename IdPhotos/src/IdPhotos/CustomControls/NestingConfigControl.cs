/*
 * Shows nesting groups in a combo box and the templates of the chosen group in a list. It rebuilds
 * that list when the group changes, when a template is deleted or when a new template is added.
 * UpdateData fills the combo from the group*.xml files in the launcher's Nesting folder, in the
 * order of the loaded group list, and returns the group named by selGroup. Choosing a combo item
 * loads that group's file through a Nest, refills templatesList from it and may call
 * Printer_GeneratePreview when the group has a usable printer. The lockEvents flag is shared by
 * all handlers: code that changes the combo or the list sets it, so their change events do no
 * work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using IdPhotos.Nesting;
using IdPhotos.HelperClasses;


namespace IdPhotos.CustomControls
{
    public partial class NestingConfigControl : UserControl
    {
        /// <summary>
        /// While true, the combo and list selection handlers return without doing anything; code
        /// that fills or rebuilds those controls sets it first and clears it afterwards.
        /// </summary>
        bool lockEvents = false;

        /// <summary>
        /// Colors are kept here so each color setter can pass the whole set to templatesList in one
        /// SetBackgroundColor call; backgroundColor alone goes to SetFileName in UpdateData.
        /// </summary>
        private Color backgroundColor;
        private Color selectedMainText;
        private Color selectedAddText;
        private Color noSelectedMainText;
        private Color noSelectedAddText;
        private Color divideLineColor;
        private Color topDivideLineColor;

        private System.ComponentModel.IContainer components = null;
        private NestingTemplatesList templatesList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.ComboBoxEdit groupComboBox;
        private MelnoLia.Controls.BorderedPanel leftPanel;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.PictureBox templateConfigDivideLine;
        private MelnoLia.ExDevExpressControls.ExSimpleButton lyAddNewButton;
        private System.Windows.Forms.PictureBox middleBorderLine;
        private System.Windows.Forms.PictureBox pictureBox1;

        public NestingConfigControl()
        {
            InitializeComponent();

            templatesList.HighlightSelection = true;
        }

        /// <summary>
        /// Refreshes the combo and the template list and returns the NestingGroup whose groupName
        /// equals selGroup exactly, or null when selGroup is empty or no group has that name;
        /// moveSelElemToBegin is passed to templatesList.SetFileName together with selFileName.
        /// </summary>
        public NestingGroup UpdateData(string selGroup, string selFileName, bool moveSelElemToBegin = false)
        {
            // The wait cursor is set back only at the end of the block, and rendering stays
            // suspended until the using block is left.
            Cursor = Cursors.WaitCursor;
            using (Graph.SuspendRender())
            {
                // When the loaded list is empty, PhotoService is asked to sort and serialize its
                // groups before the list is read below.
                if (PhotoService.loadedNestingGroups.Count == 0)
                {
                    PhotoService.SortNestingGruopsByTemplateCounts();
                    PhotoService.SerializeLoadedNestingGroups();
                }

                List<NestingGroup> lst = PhotoService.loadedNestingGroups;
                // Compares by JSON text rather than by reference, so lstGroups is replaced, and
                // every modified flag cleared, only when the loaded groups differ in content;
                // equal content keeps the current objects and their modified flags.
                if (Newtonsoft.Json.JsonConvert.SerializeObject(lst) !=
                    Newtonsoft.Json.JsonConvert.SerializeObject(lstGroups))
                {
                    lstGroups = lst;
                    foreach (NestingGroup obj in lstGroups)
                    {
                        obj.modified = false;
                    }
                }

                // Set before the combo is cleared and refilled, so the selection changes this
                // causes do not load a group through groupComboBox_SelectedIndexChanged.
                lockEvents = true;
                
                //get the nesting SavedGroupList here
                groupComboBox.Properties.Items.Clear();

                List<string> gnames = new List<string>();
                string key = "";
                // A file named group*.xml gives the group name it holds: its file name has the
                // spaces and hyphens of the name as underscores, so "Photo-Set" is in
                // "groupPhoto_Set.xml" and could not be read back from it.
                foreach (string file in Directory.GetFiles(Globals.LauncherFolder + "Nesting/", "group*.xml"))
                {
                    string name = (string)System.Xml.Linq.XDocument.Load(file).Root.Attribute("name");

                    gnames.Add(name);
                }

                //get description, or groupname if not available from sorted list
                foreach(NestingGroup ng in lstGroups)
                {
                    //check that the group name is in the directory:
                    key = ng.groupName;
                    // Removing a matched name leaves in gnames only the names that no group entry
                    // used, for the loop below, so described groups come first in lstGroups order
                    // and bare names follow.
                    if(gnames.Contains(key))
                    {
                        gnames.Remove(key);
                        string s = "";
                        if (String.IsNullOrEmpty(ng.GroupDescription))
                            s = ng.groupName;
                        else
                            s = string.Format("{0} - {1}", ng.groupName, ng.GroupDescription);                       
                        // Items read "name - description", e.g. "Passport - EU" for group
                        // "Passport" with description "EU"; SelectedGroupName turns this text back
                        // into the name.
                        groupComboBox.Properties.Items.Add(s);
                    }
                }

                //some templates may not be described in the sorted list, so add to list here
                //edge case, but img group may include only types without labelled templates
                foreach (string s in gnames)
                {
                    groupComboBox.Properties.Items.Add(s);
                }

                if (!String.IsNullOrEmpty(selGroup))
                {
                    foreach(string item in groupComboBox.Properties.Items)
                    {
                        // StartsWith is a prefix match, so the first item that begins with
                        // selGroup wins: "Passport" selects "Passport - EU", and "Pass" would
                        // select it too if it came first.
                        if(item.StartsWith(selGroup))
                        {
                            groupComboBox.SelectedItem = item;
                            break;
                        }    
                        
                    }
                }
                // Copies the selection into EditValue so the shown text matches it.
                groupComboBox.EditValue = groupComboBox.SelectedItem;

                NestingGroup grp = null;
                if (!string.IsNullOrEmpty(selGroup))
                {
                    foreach (NestingGroup obj in lstGroups)
                    {
                        if (obj.groupName == selGroup)
                        {
                            grp = obj;
                            break;
                        }
                    }
                }

                // Same rule as NestingConfigControl_SizeChanged: the list height is the control
                // height minus 240.
                templatesList.Height = this.Height - 240;
                templatesList.SetBackgroundColor(
                    selectedMainText, selectedAddText,
                    noSelectedMainText, noSelectedAddText,
                    divideLineColor, contentPanel.BackColor);
                // SetFileName gets backgroundColor, which the BackgroundColor setter only stores
                // and never pushes to the list itself.
                templatesList.SetFileName(selFileName, backgroundColor, moveSelElemToBegin);
                
                lockEvents = false;
                Cursor = Cursors.Default;
                return grp;
            }
        }
        
        /// <summary>
        /// Loads the group file named by the new combo selection and rebuilds templatesList from
        /// it; does nothing while lockEvents is set.
        /// </summary>
        private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!lockEvents)
            {                            
                lockEvents = true;
                string groupNameValue = SelectedGroupName();
                lockEvents = false;      
 
                // Taken before the list is rebuilt, so the same template can be selected again
                // afterwards.
                NestingObject selectedTempl = templatesList.GetSelectedTemplate;
                // The file name comes from the group name with spaces and hyphens turned into
                // underscores. "Passport - EU" becomes "groupPassport___EU.xml".
                string path = Globals.LauncherFolder + "Nesting/"+"group"+groupNameValue.Replace(" ","_").Replace("-", "_")+".xml";
                // A missing file shows a warning with the full path appended and leaves the list
                // unchanged.
                if (Functions.FileExists(path))
                {
                    // The Nest gets Printer_GeneratePreview as its callback and the group name;
                    // LoadGroup then fills its list and temp.
                    Nest nest = new Nest(this.Printer_GeneratePreview,false, 
                                         groupNameValue, "","","");
                    this.panel2.Cursor = Cursors.WaitCursor;
                    nest.LoadGroup();
                    using(Graph.SuspendRender())
                    {
                        // An empty or null list keeps the current list items, but the group lookup
                        // and preview below still run.
                        if (nest.list != null && nest.list.Count > 0)
                        {
                            templatesList.Items = nest.temp;
                            // Find must return an entry whose nname equals the group name, because
                            // its result is used directly to set index to -1.
                            nest.list.Find(el => el.nname == nest.groupName).index = -1;
                            templatesList.GetTemplateCount = templatesList.Items.Count;
                            // CId is reset to 0 here, while templatesList_DeleteItem sets it to
                            // the item count.
                            templatesList.CId = 0;

                            templatesList.count = nest.list.Count;
                            // Nest is detached while the list is cleared and refilled, and it is
                            // set to the loaded nest only after all items are added.
                            templatesList.Nest = null;
                            templatesList.ClearList();
                            foreach (NestingObject templateObject in nest.list)
                            {
                                // For each template, SetFilename gets a callback that adds an
                                // StItem with the path "Nesting/" plus the template's file name,
                                // then colors red the number of the first item whose mTemp equals
                                // the group name.
                                templatesList.SetFilename(templateObject, nest.temp, nobj =>
                                {
                                    String filename = "Nesting/" + templateObject.fileName;
                                    templatesList.ListItem.Add(new StItem(templateObject, filename));
                                    templatesList.ListItem.FirstOrDefault(el => el.mTemp == nest.groupName).Number.BackColor = Color.Red;
                                });
                            }
                            // Clears the selection before Nest is attached again; the remembered
                            // template, if any, is selected on the next line.
                            templatesList.SelectedIndex = -1;
                            templatesList.Nest = nest;
                            if (selectedTempl != null) templatesList.SetSelectedTemplate(selectedTempl);
                        }
                        // Matched on the exact group name.
                        NestingGroup g = lstGroups.Find(delegate (NestingGroup k) { return k.groupName == groupNameValue; });
                        // For a combo name not in lstGroups, selecting index 0 raises this handler
                        // again for the first item when that item was not already selected; the
                        // return skips the preview and the cursor reset.
                        if (g == null)
                        {
                            groupComboBox.SelectedIndex = 0;
                            return;
                        }
                        // The preview runs only when the selected group has an available,
                        // supported printer; the loaded nest is then marked unmodified.
                        nest.CheckForNearVisible(g);
                        if (CheckForExistsAnyPrinter()) Printer_GeneratePreview();
                        nest.modified = false;
                           
                        this.panel2.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(Globals.Translation.GetMiscText("ConfigGroupMissing") + path, Globals.Translation.GetMiscText("AnErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The group name of the combo text, which is "name - description" for a group with a
        /// description.
        /// </summary>
        private string SelectedGroupName()
        {
            // Only groups with a description can match. If the text is "Passport - EU" and group
            // "Passport" has the description "EU", the result is "Passport"; for a plain item no
            // group matches and the text itself is returned.
            NestingGroup described = lstGroups.Find(k => !String.IsNullOrEmpty(k.GroupDescription) && groupComboBox.Text == string.Format("{0} - {1}", k.groupName, k.GroupDescription));
            return described != null ? described.groupName : groupComboBox.Text;
        }

        /// <summary>
        /// Selection changes made during a rebuild, while lockEvents is set, produce no preview.
        /// </summary>
        private void templatesList_ChangeSelection(NestingObject nobj)
        {
            if (!lockEvents)
                updatePreview(nobj);
        }

        private void updatePreview(NestingObject nobj)
        {
            // A null selection, as when the list has none, draws no preview.
            if (nobj != null)
            {
                if (CheckForExistsAnyPrinter())
                {
                    Printer_GeneratePreview();
                }
            }
        }
        /// <summary>
        /// True when the group whose name equals the selected combo name has at least one printer
        /// that is both available and supported. The loop stops at the first group with that name,
        /// and no match or an empty printer list gives false.
        /// </summary>
        private bool CheckForExistsAnyPrinter()
        {
            bool exists = false;
            foreach (NestingGroup g in lstGroups)
            {
                if (g.groupName == SelectedGroupName())
                {
                    if (g.printers.Count > 0)
                    {
                        foreach (Printer p in g.printers.SortedObservableCollection)
                        {
                            if (p.available && p.supported)
                            {
                                exists = true;
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            return exists;
        }

        /// <summary>
        /// Rebuilds the list from the group file after a template is deleted and keeps the
        /// selection index. lockEvents stays set for the whole rebuild, so the selection change
        /// from SetSelectedIndex does not run updatePreview; Printer_GeneratePreview is called
        /// directly at the end instead.
        /// </summary>
        private void templatesList_DeleteItem(NestingObject nobj)
        {
            if (nobj != null)
            {
                if (!lockEvents)
                {
                    // The index is taken before the rebuild; SetSelectedIndex restores the same
                    // position, which after a deletion may hold the next item.
                    int itemIndex = templatesList.SelectedIndex;
                    lockEvents = true;
                    // g is null when the selected name has no entry in lstGroups, and it is passed
                    // to CheckForNearVisible as it is.
                    NestingGroup g = lstGroups.Find(delegate (NestingGroup k) { return k.groupName == SelectedGroupName(); });
                    Nest nest = new Nest(this.Printer_GeneratePreview,false, SelectedGroupName(), "", "", "");
                    nest.LoadGroup();
                    // A group whose last template was deleted has no entry to mark.
                    if (nest.list.Count > 0)
                        nest.list.Find(el => el.nname == nest.groupName).index = -1;
                    templatesList.Items = nest.temp;
                    templatesList.count = nest.list.Count;
                    // Unlike the combo handler, CId is set to the item count instead of 0.
                    templatesList.CId = templatesList.Items.Count;
                    
                    nest.CheckForNearVisible(g);
                    templatesList.Nest = null;
                    templatesList.ClearList();
                    foreach(NestingObject templateObject in nest.list)
                    {
                        templatesList.SetFilename(templateObject, nest.temp, item =>
                        {
                            // With color support every item uses the fixed name "StNestItemMod2L";
                            // without it, the path is "Nesting/" plus the template file name, as
                            // in the combo handler.
                            String filename = Globals.ColorSupported ? "StNestItemMod2L" : "Nesting/"+templateObject.fileName;
                            templatesList.ListItem.Add(new StItem(templateObject, filename));
                            templatesList.ListItem.FirstOrDefault(el => el.mTemp == nest.groupName).Number.BackColor = Color.Red;
                        });
                    }
                    
                    templatesList.Nest = nest;                    
                    templatesList.SetSelectedIndex(itemIndex);
                    Printer_GeneratePreview();
                    lockEvents = false;
                }
            }
        }

        private void templatesList_EditItem(NestingObject nobj)
        {
        }

        /// <summary>
        /// Asks for a new template until the chosen name gives a path for which CheckFileExists
        /// returns false, saves it, adds any group names the combo lacks and then selects the new
        /// entry; cancelling the dialog returns with nothing saved.
        /// </summary>
        private void lyAddNewButton_Click(object sender, EventArgs e)
        {
            string filename;
            string templateName= "";
            string templateCode = "";
            GroupNestingOptions groupNestingOptions;

            // Each pass opens a new NestingOptions dialog, and any result other than OK leaves the
            // method.
            do
            {
                NestingOptions add = new NestingOptions(Globals.LauncherFolder + "Nesting/");
                DialogResult result = add.ShowDialog();

                if (result != DialogResult.OK)
                    return;

                templateName = add.templateName;
                templateCode = add.templateCode;
                filename = Globals.LauncherFolder + "Nesting/"+add.templateName+".xml";
                groupNestingOptions = add.templateOptions;
            }
            while (CheckFileExists(filename));


            // Writes the new template file with the options chosen in the dialog.
            DefaultNestingObjects.SaveNestItem(filename, groupNestingOptions);

            //groups saved in the directory should now be shown:
            List<string> gnames = new List<string>();
            string key = "";
            // Unlike UpdateData, the combo is not cleared: only texts it does not already hold are
            // added, so existing items and their order stay.
            foreach (string file in Directory.GetFiles(Globals.LauncherFolder + "Nesting/", "group*.xml"))
            {
                // The group name the file holds, as in UpdateData.
                string name = (string)System.Xml.Linq.XDocument.Load(file).Root.Attribute("name");

                gnames.Add(name);
            }

            //get description, or groupname if not available from sorted list
            foreach (NestingGroup ng in lstGroups)
            {
                //check that the group name is in the directory:
                key = ng.groupName;
                if (gnames.Contains(key))
                {
                    string s = "";
                    if (String.IsNullOrEmpty(ng.GroupDescription))
                        s = ng.groupName;
                    else
                        s = string.Format("{0} - {1}", ng.groupName, ng.GroupDescription);
                    
                    if (!groupComboBox.Properties.Items.Contains(s))
                    {
                        groupComboBox.Properties.Items.Add(s);
                    }
                }
            }

            //some templates may not be described in the sorted list, so add to list here
            foreach (string s in gnames)
            {
                if (!groupComboBox.Properties.Items.Contains(s))
                {
                    groupComboBox.Properties.Items.Add(s);
                }
            }

            // Clearing first makes the next assignment a real change, so the handler runs even if
            // the same item was already selected; the clearing itself loads no group.
            lockEvents = true;
            groupComboBox.SelectedItem = null;
            lockEvents = false;
            // The text is the template name followed by its code in parentheses, e.g. "Photo" and
            // "P1" give "Photo(P1)"; when it matches a combo item, the selection change runs the
            // combo handler, which rebuilds templatesList before the search below.
            groupComboBox.SelectedItem = templateName+"("+templateCode+")";
            foreach (NestingObject n in templatesList.Items)
            {
                if (filename == n.fileName)
                {
                    // The match compares full paths that include the launcher Nesting folder, and
                    // Items must be a List<NestingObject> here, since it is cast to one to find
                    // the index.
                    templatesList.SetSelectedIndex(((List<NestingObject>)templatesList.Items).IndexOf(n));
                    break;
                }
            }
        }

        /// <summary>
        /// Keeps the list height at the control height minus 240, e.g. 600 gives 360, the size the
        /// designer sets.
        /// </summary>
        private void NestingConfigControl_SizeChanged(object sender, EventArgs e)
        {
            templatesList.Size = new Size(templatesList.Size.Width, this.Size.Height - 240);
        }

        /// <summary>
        /// Only stored; the list receives it on the next UpdateData through SetFileName.
        /// </summary>
        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set
            {
                if (value != backgroundColor)
                {
                    backgroundColor = value;
                }
            }
        }

        /// <summary>
        /// Each text and line color setter acts only on a changed value and then sends all five
        /// colors plus contentPanel's back color to templatesList.
        /// </summary>
        public Color SelectedMainText
        {
            get { return selectedMainText; }
            set
            {
                if (value != selectedMainText)
                {
                    selectedMainText = value;
                    templatesList.SetBackgroundColor(selectedMainText, selectedAddText, noSelectedMainText, noSelectedAddText, divideLineColor, contentPanel.BackColor);
                }
            }
        }

        public Color SelectedAddText
        {
            get { return selectedAddText; }
            set
            {
                if (value != selectedAddText)
                {
                    selectedAddText = value;
                    templatesList.SetBackgroundColor(selectedMainText, selectedAddText, noSelectedMainText, noSelectedAddText, divideLineColor, contentPanel.BackColor);
                }
            }
        }

        public Color NoSelectedMainText
        {
            get { return noSelectedMainText; }
            set
            {
                if (value != noSelectedMainText)
                {
                    noSelectedMainText = value;
                    templatesList.SetBackgroundColor(selectedMainText, selectedAddText, noSelectedMainText, noSelectedAddText, divideLineColor, contentPanel.BackColor);
                }
            }
        }

        public Color NoSelectedAddText
        {
            get { return noSelectedAddText; }
            set
            {
                if (value != noSelectedAddText)
                {
                    noSelectedAddText = value;
                    templatesList.SetBackgroundColor(selectedMainText, selectedAddText, noSelectedMainText, noSelectedAddText, divideLineColor, contentPanel.BackColor);
                }
            }
        }

        public Color DivideLineColor
        {
            get { return divideLineColor; }
            set
            {
                if (value != divideLineColor)
                {
                    divideLineColor = value;
                    templatesList.SetBackgroundColor(selectedMainText, selectedAddText, noSelectedMainText, noSelectedAddText, divideLineColor, contentPanel.BackColor);
                }
            }
        }
        /// <summary>
        /// Uses SetTopBackgroundColor, which adds the top line color to the others, repaints the
        /// list and redraws the divide line in the new color, also setting it as the line's back
        /// color.
        /// </summary>
        public Color TopDivideLineColor
        {
            get { return topDivideLineColor; }
            set
            {
                if (value != topDivideLineColor)
                {
                    topDivideLineColor = value;
                    templatesList.SetTopBackgroundColor(selectedMainText, selectedAddText, noSelectedMainText, noSelectedAddText, divideLineColor, contentPanel.BackColor, topDivideLineColor);
                    templatesList.Invalidate();
                    // Redraws the line image at the line's current width and height.
                    templateConfigDivideLine.Image = ItemHelper.DrawHorizontalLine(templateConfigDivideLine.Width, this.topDivideLineColor, templateConfigDivideLine.Height);
                    templateConfigDivideLine.BackColor = this.topDivideLineColor;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// contentPanel holds a left panel 260 pixels wide, a 1-pixel middle line and a zoomed
        /// picture box that fills the rest; the left panel stacks the combo row with the add
        /// button, a 1-pixel divide line and the list panel. Controls docked in one parent are laid
        /// out last-added first, so panel3 takes the top, the divide line goes under it and panel2
        /// fills what remains; the event handlers are wired here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.templatesList = new NestingTemplatesList();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.leftPanel = new MelnoLia.Controls.BorderedPanel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.templateConfigDivideLine = new System.Windows.Forms.PictureBox();
            this.lyAddNewButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.middleBorderLine = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupComboBox.Properties)).BeginInit();
            this.leftPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateConfigDivideLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleBorderLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupComboBox
            // 
            this.groupComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupComboBox.Location = new System.Drawing.Point(0, 0);
            this.groupComboBox.Name = "groupComboBox";
            this.groupComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.groupComboBox.Size = new System.Drawing.Size(230, 20);
            this.groupComboBox.TabIndex = 0;
            this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.groupComboBox_SelectedIndexChanged);
            // 
            // lyAddNewButton
            // 
            this.lyAddNewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.lyAddNewButton.Location = new System.Drawing.Point(230, 0);
            this.lyAddNewButton.Name = "lyAddNewButton";
            this.lyAddNewButton.Size = new System.Drawing.Size(30, 30);
            this.lyAddNewButton.TabIndex = 1;
            this.lyAddNewButton.Text = "+";
            this.lyAddNewButton.Click += new System.EventHandler(this.lyAddNewButton_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupComboBox);
            this.panel3.Controls.Add(this.lyAddNewButton);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(260, 30);
            this.panel3.TabIndex = 0;
            // 
            // templateConfigDivideLine
            // 
            this.templateConfigDivideLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.templateConfigDivideLine.Location = new System.Drawing.Point(0, 30);
            this.templateConfigDivideLine.Name = "templateConfigDivideLine";
            this.templateConfigDivideLine.Size = new System.Drawing.Size(260, 1);
            this.templateConfigDivideLine.TabIndex = 1;
            this.templateConfigDivideLine.TabStop = false;
            // 
            // templatesList
            // 
            this.templatesList.Location = new System.Drawing.Point(0, 0);
            this.templatesList.Name = "templatesList";
            this.templatesList.Size = new System.Drawing.Size(260, 360);
            this.templatesList.TabIndex = 0;
            this.templatesList.ChangeSelection += this.templatesList_ChangeSelection;
            this.templatesList.DeleteItem += this.templatesList_DeleteItem;
            this.templatesList.EditItem += this.templatesList_EditItem;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.templatesList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 569);
            this.panel2.TabIndex = 2;
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.panel2);
            this.leftPanel.Controls.Add(this.templateConfigDivideLine);
            this.leftPanel.Controls.Add(this.panel3);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(260, 600);
            this.leftPanel.TabIndex = 0;
            // 
            // middleBorderLine
            // 
            this.middleBorderLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.middleBorderLine.Location = new System.Drawing.Point(260, 0);
            this.middleBorderLine.Name = "middleBorderLine";
            this.middleBorderLine.Size = new System.Drawing.Size(1, 600);
            this.middleBorderLine.TabIndex = 1;
            this.middleBorderLine.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(261, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(339, 600);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.pictureBox1);
            this.contentPanel.Controls.Add(this.middleBorderLine);
            this.contentPanel.Controls.Add(this.leftPanel);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(600, 600);
            this.contentPanel.TabIndex = 0;
            // 
            // NestingConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contentPanel);
            this.Name = "NestingConfigControl";
            this.Size = new System.Drawing.Size(600, 600);
            this.SizeChanged += new System.EventHandler(this.NestingConfigControl_SizeChanged);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupComboBox.Properties)).EndInit();
            this.leftPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.templateConfigDivideLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleBorderLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
