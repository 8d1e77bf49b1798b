/*
 * Lets the user pick groups of photo files. The file list is grouped by the first name part that
 * PtDirectoryRecognizer.GetDefPart returns, and each group shows as a checkable tree row with its
 * file count. Execute builds the tree, shows the dialog, and on OK gathers the files of every
 * checked group without duplicates. Typing in the search box rebuilds the tree with only the
 * groups whose name contains the text.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.HelperClasses;
using MelnoLia.Controls;

namespace IdPhotos
{
	//FolderSelectionDialog class
	public class FolderSelectionDialog : XtraForm
	{
		/// <summary>
		/// Groups from the last build, cleared and refilled on each generateTree call.
		/// </summary>
		private List<FolderSelectionItem> items;
		private readonly string[] orgFiles;
		private readonly RemovableDriveInfo rootDrive; //Jezeli nie null to podana jest sciezka root; rootDriveInfo zawiera nazwe dysku
		private string currentFilter;

		private System.ComponentModel.IContainer components;
		private TreeList treeList;
		private BindingSource bindingSource;
		private TreeListColumn colName;
		private TreeListColumn colPhotoCount;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private ImageCollection selectImageCollection;
		private SimpleButton cancelButton;
		private SimpleButton okButton;
		private BorderedPanel topBorderPanel;
		private BorderedPanel mainBorderPanel;
		private BorderedPanel bottomBorderPanel;
		private TextEdit searchTextEdit;
		private BorderedPanel filterPanel;
		private PictureBox pictureBox;

		public FolderSelectionDialog(string[] files, RemovableDriveInfo rootDrive)
		{
			this.orgFiles = files;
			this.rootDrive = rootDrive;

			InitializeComponent();
			StaticConstructorTask.Execute(); //ustawienia domyslne jezyka

			setUIColors();
		}

    //Ustawienia kolorów poszczególnych elementów okna
    private void setUIColors()
    {
      topBorderPanel.BackColor =
      mainBorderPanel.BackColor =
      bottomBorderPanel.BackColor =
      searchTextEdit.BackColor =
      filterPanel.BackColor = XtraCommonStaticData.CorrThirdColor;

      topBorderPanel.BorderColor =
      mainBorderPanel.BorderColor =
      bottomBorderPanel.BorderColor =
      filterPanel.BorderColor = XtraCommonStaticData.CorrBorderColor;

      filterPanel.ForeColor =
      searchTextEdit.ForeColor =
      cancelButton.ForeColor =
      okButton.ForeColor = XtraCommonStaticData.CorrSubColor;
    }

    //Generowanie drzewka
    private void generateTree(string filtr, bool sizeAdj)
		{
			try
			{
            Cursor = Cursors.WaitCursor;
            treeList.ClearNodes();
				if (items != null)
					items.Clear();
				else
					items = new List<FolderSelectionItem>();

				foreach (string file in orgFiles)
				{
					// Paths that are existing folders are skipped, so only files are grouped.
					if (Directory.Exists(file))
						continue;

					string fn = Path.GetFileNameWithoutExtension(file);
					string firstcomponent = PtDirectoryRecognizer.GetDefPart(fn);
					FolderSelectionItem item = null;

					// A name with no recognized first part forms a group under its whole name.
					if (string.IsNullOrEmpty(firstcomponent))
						firstcomponent = fn;

					// Groups are matched by exact, case-sensitive name, so two files that yield
					// the same part land in one item, and its row shows 2.
					if ((item = items.Find(li => li.Folder == firstcomponent)) == null)
					{
						item = new FolderSelectionItem(firstcomponent);
						items.Add(item);
					}

					item.AddFile(file);
				}

				//Dodanie elementow do drzewka
				foreach (FolderSelectionItem item in items)
				{
						// The filter arrives lower-cased and the folder name is lowered too, so
						// matching ignores case: "Abc" matches a group named "xABCy". A null or
						// empty filter shows every group.
						if (filtr != null && filtr.Length != 0 && item.Folder.ToLower().IndexOf(filtr) == -1)
							continue;

						// The item itself fills the name column, so Execute can read it back from
						// the node.
						treeList.AppendNode(new object[] { item, item.ContainedFiles.Count }, null);
				}

				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void searchTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			currentFilter = searchTextEdit.Text.ToLower();

			generateTree(currentFilter, false);
		}

		/// <summary>
		/// Returns an empty array on Cancel; otherwise it returns each checked group's files in
		/// tree order, with repeats dropped.
		/// </summary>
		public static string[] Execute(IWin32Window parent, string[] files, RemovableDriveInfo rootDrive)
		{
			using (FolderSelectionDialog fsd = new FolderSelectionDialog(files, rootDrive))
			{
				fsd.generateTree(null, true);

				if (DialogResult.OK == fsd.ShowDialog(parent))
				{
					List<string> selFolders = new List<string>();
					// Only top-level nodes are read, which covers every row because nodes are
					// appended without a parent.
					foreach (TreeListNode node in fsd.treeList.Nodes)
					{
						if (!node.Checked)
							continue;

						FolderSelectionItem item = (FolderSelectionItem)node.GetValue(fsd.colName);
						foreach (string sf in item.ContainedFiles)
						{
							if (!selFolders.Contains(sf))
								selFolders.Add(sf);
						}
					}

					return selFolders.ToArray();
				}
			}

			return new string[] { };
		}

    /// <summary>
    /// Editing is turned off, so a double-click toggles the check box of the focused row.
    /// </summary>
    private void treeList_DoubleClick(object sender, EventArgs e)
    {
      TreeList tl = (TreeList)sender;
      if (tl.FocusedNode == null)
        return;

      tl.FocusedNode.Checked = !tl.FocusedNode.Checked;
    }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			treeList = new TreeList();
			colName = new TreeListColumn();
			colPhotoCount = new TreeListColumn();
			repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
			bindingSource = new BindingSource(components);
			selectImageCollection = new ImageCollection(components);
			cancelButton = new SimpleButton();
			okButton = new SimpleButton();
			topBorderPanel = new BorderedPanel();
			mainBorderPanel = new BorderedPanel();
			bottomBorderPanel = new BorderedPanel();
			searchTextEdit = new TextEdit();
			filterPanel = new BorderedPanel();
			pictureBox = new PictureBox();
			((System.ComponentModel.ISupportInitialize)treeList).BeginInit();
			topBorderPanel.SuspendLayout();
			mainBorderPanel.SuspendLayout();
			bottomBorderPanel.SuspendLayout();
			filterPanel.SuspendLayout();
			SuspendLayout();

			colName.Caption = "Name";
			colName.FieldName = "Name";
			colName.Visible = true;
			colName.VisibleIndex = 0;

			colPhotoCount.Caption = "Photos";
			colPhotoCount.FieldName = "PhotoCount";
			colPhotoCount.Visible = true;
			colPhotoCount.VisibleIndex = 1;

			treeList.Columns.AddRange(new TreeListColumn[] { colName, colPhotoCount });
			treeList.RepositoryItems.Add(repositoryItemCheckEdit1);
			treeList.SelectImageList = selectImageCollection;
			treeList.OptionsView.ShowCheckBoxes = true;
			treeList.OptionsBehavior.Editable = false;
			treeList.Dock = DockStyle.Fill;
			treeList.DoubleClick += treeList_DoubleClick;

			pictureBox.Location = new Point(6, 6);
			pictureBox.Size = new Size(20, 20);

			searchTextEdit.Location = new Point(32, 6);
			searchTextEdit.Size = new Size(300, 20);
			searchTextEdit.EditValueChanged += searchTextEdit_EditValueChanged;

			filterPanel.Location = new Point(8, 6);
			filterPanel.Size = new Size(340, 32);
			filterPanel.Controls.Add(pictureBox);
			filterPanel.Controls.Add(searchTextEdit);

			topBorderPanel.Dock = DockStyle.Top;
			topBorderPanel.Height = 44;
			topBorderPanel.Controls.Add(filterPanel);

			mainBorderPanel.Dock = DockStyle.Fill;
			mainBorderPanel.Controls.Add(treeList);

			okButton.Location = new Point(200, 10);
			okButton.Size = new Size(90, 28);
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;

			cancelButton.Location = new Point(300, 10);
			cancelButton.Size = new Size(90, 28);
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;

			bottomBorderPanel.Dock = DockStyle.Bottom;
			bottomBorderPanel.Height = 48;
			bottomBorderPanel.Controls.Add(okButton);
			bottomBorderPanel.Controls.Add(cancelButton);

			AcceptButton = okButton;
			CancelButton = cancelButton;
			ClientSize = new Size(400, 480);
			Controls.Add(mainBorderPanel);
			Controls.Add(bottomBorderPanel);
			Controls.Add(topBorderPanel);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Select folders";
			((System.ComponentModel.ISupportInitialize)treeList).EndInit();
			filterPanel.ResumeLayout(false);
			topBorderPanel.ResumeLayout(false);
			mainBorderPanel.ResumeLayout(false);
			bottomBorderPanel.ResumeLayout(false);
			ResumeLayout(false);
		}
  }
}
