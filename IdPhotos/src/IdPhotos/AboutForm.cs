using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IdPhotos
{
	/// <summary>
	/// Help menu About: the program's name, version, copyright and licence state.
	/// </summary>
	public class AboutForm : XtraForm
	{
		private readonly Label infoLabel = new Label();
		private readonly Button okButton = new Button();
		private readonly Button legalButton = new Button();

		public AboutForm()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));

			Text = "About " + Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(420, 200);

			infoLabel.SetBounds(20, 20, 380, 120);
			// The last line shows demo mode or licensed, as read when the form is built.
			infoLabel.Text = Application.ProductName + Environment.NewLine
				+ "Version " + assembly.GetName().Version + Environment.NewLine
				+ (copyright != null ? copyright.Copyright + Environment.NewLine : "")
				+ Environment.NewLine
				+ (LIC3.PassfotoLicenceObject.DemoMode ? "Demo mode (no licence)" : "Licensed");
			okButton.SetBounds(310, 155, 90, 28);
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			// Enter presses OK, which closes the form with DialogResult.OK.
			AcceptButton = okButton;
			legalButton.SetBounds(20, 155, 120, 28);
			legalButton.Text = "Legal notices";
			// The legal notices open with this form as their owner.
			legalButton.Click += (s, e) => LegalNoticesForm.ShowLegalNotice(this);
			Controls.Add(legalButton);
			Controls.Add(infoLabel);
			Controls.Add(okButton);
		}
	}
}
