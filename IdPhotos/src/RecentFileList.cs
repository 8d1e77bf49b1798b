/*
 * Keeps a most-recent-first list of file names, with index 0 newest, and mirrors each entry as a
 * clickable label docked in a panel. Entries are persisted one per line as "name,checked" in a
 * file under the local user data folder, loaded from the constructor and written by SaveToFile.
 * AddItem is the single entry point for new names: it moves duplicates to the front, enforces a
 * seven-entry cap by dropping the first unchecked label, and renumbers the label captions.
 * Clicking a label hides the enclosing popup and raises ItemClicked with the file name as sender.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using MelnoLia.Settings;

public class RecentFileList: ArrayList
{
    PanelControl lblArea;
    /// <summary>
    /// Capacity of the list.
    /// </summary>
    int ItemCount;
    Image recentImg;
    Image recentSelectionImg;
    /// <summary>
    /// File name relative to the local user data path, used for both loading and saving.
    /// </summary>
    string FN;

    public event EventHandler ItemClicked;

    public RecentFileList(PanelControl parentArea, Image rImg, Image rsImg, string configFile)
    {
        ItemCount = 7;
        recentImg = rImg;
        recentSelectionImg = rsImg;
        lblArea = parentArea;
        FN = configFile;
        // Loading happens here, so the panel passed in must already be usable when the list is
        // built.
        LoadFromFile();
    }

    private void Image_Reposition()
    {
        int i = 0;
        foreach (AppMenuFileLabel lbl in lblArea.Controls)
        {
            // Captions run downward from the label count in panel order; with three labels they
            // read "&3", "&2", "&1", the last-added label getting "&1".
            lbl.Caption = string.Format("&{0}", lblArea.Controls.Count - i);
            i++;
        }
    }

    private void lblRecent_Click(object sender, EventArgs e)
    {
        // Assumes the panel sits directly inside a popup container.
        PopupControlContainer container = lblArea.Parent as PopupControlContainer;
        container.HidePopup();
        if (ItemClicked != null)
            ItemClicked(((AppMenuFileLabel)sender).Tag.ToString(), e);
    }

    /// <summary>
    /// recent List
    /// </summary>
    public void LoadFromFile()
    {
        string rNamePath = System.IO.Path.Combine(AppData.GetLocalUserDataPath(), this.FN);
        if (!File.Exists(rNamePath))
        {
            // With no saved file the list starts with the user's My Pictures folder.
            this.AddItem(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
            return;
        }

        using (StreamReader r = File.OpenText(rNamePath))
        {
            string line = r.ReadLine();
            while (line != null)
            {
                // AddItem puts each line at the front, so the file must list entries oldest first
                // for the newest to end up at index 0.
                this.AddItem(line);
                line = r.ReadLine();
            }
        }
    }

    public void SaveToFile()
    {
        string rNamePath = System.IO.Path.Combine(AppData.GetLocalUserDataPath(), this.FN);

        try
        {
            using (StreamWriter w = File.CreateText(rNamePath))
            {
                // Writes from the end toward index 0, oldest first, matching the order
                // LoadFromFile expects.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    w.WriteLine(string.Format("{0},{1}", this[i], this.CheckedFile(this[i].ToString())));
                }
            }
            Privileges.ApplyEveryoneFullControl(new FileInfo(rNamePath));
        }
        catch { }
    }

    public void AddItem(object file)
    {
        string[] items = file.ToString().Split(',');
        string fName = items[0];
        // The checked state defaults to that of an existing label with the same name; a second
        // comma field of "true", in any case, sets it checked and any other value clears it.
        bool isChecked = this.CheckedFile(fName);
        if (items.Length > 1) isChecked = items[1].ToLower().Equals("true");

        foreach (AppMenuFileLabel recentFile in lblArea.Controls)
        {
            // A name already present is removed along with its label, so re-adding it moves it to
            // the front instead of duplicating it.
            if (recentFile.Tag.Equals(fName))
            {
                this.Remove(fName);
                recentFile.LabelClick -= new EventHandler(lblRecent_Click);
                recentFile.Dispose();
                break;
            }
        }
        bool allLabels = true;
        // At capacity, room is made by dropping an unchecked entry; if every entry is checked,
        // nothing is dropped and the new name is not added.
        if (this.Count >= ItemCount) {
            allLabels = TryRemoveUnchecked();
        }
        if (allLabels) {
            this.Insert(0, fName);
            AppMenuFileLabel recentListItem = new AppMenuFileLabel();
            lblArea.Controls.Add(recentListItem);
            recentListItem.Tag = fName;
            recentListItem.Text = fName.ToString();
            recentListItem.Checked = isChecked;
            recentListItem.AutoHeight = true;
            recentListItem.Dock = DockStyle.Top;
            recentListItem.Image = recentSelectionImg;
            recentListItem.SelectedImage = recentImg;
            recentListItem.LabelClick += new EventHandler(lblRecent_Click);
            Image_Reposition();
        }
    }

    /// <summary>
    /// Scans labels in panel order and removes only the first unchecked one, returning true;
    /// returns false when all are checked.
    /// </summary>
    public bool TryRemoveUnchecked()
    {
        for (int i = 0; i < lblArea.Controls.Count; i++)
        {
            AppMenuFileLabel recentLabel = lblArea.Controls[i] as AppMenuFileLabel;
            if (!recentLabel.Checked)
            {
                this.Remove(recentLabel.Tag);
                recentLabel.LabelClick -= new EventHandler(lblRecent_Click);
                // Disposing the label also takes it out of the panel's control collection.
                recentLabel.Dispose();
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns false for a name with no label, so new names start unchecked unless the saved line
    /// says otherwise.
    /// </summary>
    public bool CheckedFile(String str)
    {
        foreach (AppMenuFileLabel lbl in lblArea.Controls)
        {
            if (lbl.Tag.Equals(str))
            {
                return lbl.Checked;
            }
        }
        return false;
    }

}
