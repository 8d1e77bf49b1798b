/*
 * A settings form for text content whose static Execute takes an owner window and a
 * TextContentProperties and returns a bool, true in every case here. Its controls are a colour
 * editor, three alignment check buttons, a font button with a FontDialog, a text box, auto
 * rotation and word wrap toggles, and a keywords link label with a context menu of keyword items
 * (customer, file, ID photo type and size, page size, dates, country, photo code, studio details
 * and user comment), each tied to one of the handlers below.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IdPhotos.Nesting
{
	public class TextContentPropertiesForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FontDialog fontDialog;

		public TextContentPropertiesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Answers true whatever parent and properties are passed.
        /// </summary>
        public static bool Execute(IWin32Window parent, TextContentProperties properties)
        {
            return true;
        }


		private void setTextEditForeColor(Color foreColor)
		{
		}

		private void colorEdit_Properties_ColorChanged(object sender, EventArgs e)
		{
		}

        private void fontButton_Click(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// FontDialog raises Apply only while its ShowApply property is true, so a font can be
		/// tried out before the dialog closes.
		/// </summary>
		private void fontDialog_Apply(object sender, EventArgs e)
		{
		}

        private void alingButton_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Takes MouseEventArgs rather than EventArgs, so it can read which button was pressed and
		/// where, relative to keywordsLabel.
		/// </summary>
		private void keywordsLabel_MouseDown(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// A single handler with only sender to tell the items apart, so it can serve more than one
		/// keyword menu item.
		/// </summary>
		private void keywordsMenuItem_Click(object sender, EventArgs e)
		{
		}


		private void autoTextRotationButton_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void wordWrapButton_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		/// <summary>
		/// DevExpress controls (SimpleButton, ColorEdit, CheckButton) mixed with standard Windows
		/// Forms ones; the two kinds are told apart only by their namespaces.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.ColorEdit colorEdit;
		private DevExpress.XtraEditors.CheckButton alignLeftCButton;
		private DevExpress.XtraEditors.CheckButton alignCenterCButton;
		private DevExpress.XtraEditors.CheckButton alignRightCButton;
		private DevExpress.XtraEditors.SimpleButton fontButton;
		private System.Windows.Forms.TextBox textEdit_lngi;
		/// <summary>
		/// The keywords context menu; every field from here to the end is a ToolStripMenuItem
		/// except keywordsLabel, a LinkLabel, and the two CheckButtons.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip keywordsMenu;
		private System.Windows.Forms.ToolStripMenuItem keywordsCustNameMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsFileNameMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsIDPhotoTypeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsIDPhotoSizeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsPageSizeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsDateDayMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsDateMonthMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsDateYearMenuItem;
		private System.Windows.Forms.LinkLabel keywordsLabel;
		private System.Windows.Forms.ToolStripMenuItem userCommentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsCountryMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsCurrentDateMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keywordsDateCurrentPlus6MenuItem;
        /// <summary>
        /// Uses the short CheckButton name through the DevExpress.XtraEditors using directive; it
        /// is the same type as the three alignment buttons.
        /// </summary>
        private CheckButton autoTextRotationButton;
        private CheckButton wordWrapButton;
        private System.Windows.Forms.ToolStripMenuItem photoCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentDate1mToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createdDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expirationDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioPostCodeAndCityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoStudioPhoneToolStripMenuItem;
    }
}
