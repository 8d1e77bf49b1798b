/*
 * A DevExpress form that shows the given text under the given title in a memo filling the window,
 * in a fixed-width font without word wrap. Its child-form callbacks do nothing, and it asks for
 * the context panel to be hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace ChildForms
{
	public class TextChildForm : DevExpress.XtraEditors.XtraForm, IChildForm
	{
		private MemoEdit memoEdit;
		
		private IContainer components	= null;
		
		public TextChildForm(string title, string text)
		{
			this.InitializeComponent();
			HideContextPanel	= true;
			Text	= title;
			this.memoEdit.Text	= text;
		}
		
		public void ChildEndResize()
		{
		}
		
		public void LanguageChanged()
		{
		}
		
		public void RefreshAllData()
		{
		}
		
		public bool HideContextPanel { get; private set; }
		
		protected override void Dispose(bool disposing)
		{
			if ( disposing && this.components !=  null ) 
			{
				this.components.Dispose();
			}
			base.Dispose ( disposing ) ;
		}
		
		private void InitializeComponent()
		{
			this.memoEdit	=  new MemoEdit ( ) ;
			((ISupportInitialize)this.memoEdit.Properties).BeginInit();
			base.SuspendLayout();
			this.memoEdit.Dock	= DockStyle.Fill;
			this.memoEdit.Location	=  new Point ( 0 , 0 ) ;
			this.memoEdit.Name	= "memoEdit_lngi";
			this.memoEdit.Properties.Appearance.Font	=  new Font ( "Lucida Console" , 9f , FontStyle.Regular , GraphicsUnit.Point , 238 ) ;
			this.memoEdit.Properties.Appearance.Options.UseFont	= true;
			this.memoEdit.Properties.WordWrap	= false;
			this.memoEdit.Size	=  new Size ( 775 , 566 ) ;
			this.memoEdit.TabIndex	= 0;
			this.memoEdit.UseOptimizedRendering	= true;
			base.AutoScaleDimensions	=  new SizeF ( 6f , 13f ) ;
			base.AutoScaleMode	= AutoScaleMode.Font;
			base.ClientSize	=  new Size ( 775 , 566 ) ;
			base.Controls.Add ( this.memoEdit ) ;
			base.Name	= "TextChildForm";
			this.Text	= "TextChildForm";
			((ISupportInitialize)this.memoEdit.Properties).EndInit();
			base.ResumeLayout ( false ) ;
		}
	}
}
