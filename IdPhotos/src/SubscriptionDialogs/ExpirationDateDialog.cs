/*
 * Modal dialog that asks for a subscription expiration date; the static helper creates it, sets
 * the picker to now, shows it over the owner and returns the picker's date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SubscriptionDialogs
{
	public class ExpirationDateDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private DateTimePicker dateTimePicker;
		private Label titleLabel;
		private Button okButton;
		protected ExpirationDateDialog()
		{
			components = null;
			InitializeComponent();
		}

		public static DateTime ShowExpirationDialog(Form owner)
		{
			ExpirationDateDialog dialog = new ExpirationDateDialog();
			dialog.dateTimePicker.Value = DateTime.Now;
			dialog.ShowDialog(owner);
			// This is read however the dialog closed, so closing without OK still returns the date
			// shown.
			DateTime expirationDate = dialog.dateTimePicker.Value;
			return expirationDate;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			dateTimePicker = new DateTimePicker();
			titleLabel = new Label();
			okButton = new Button();
			SuspendLayout();

			dateTimePicker.Location = new Point(30, 44);
			dateTimePicker.Name = "dateTimePicker";
			dateTimePicker.Size = new Size(200, 20);
			dateTimePicker.TabIndex = 0;

			titleLabel.AutoSize = true;
			titleLabel.Location = new Point(29, 28);
			titleLabel.Name = "lngi_title";
			titleLabel.Size = new Size(143, 13);
			titleLabel.TabIndex = 1;
			titleLabel.Text = "Subscription Expiration Date:";

			okButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
			okButton.Location = new Point(93, 90);
			okButton.Name = "lng_okbutton";
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 2;
			okButton.Text = "OK";
			okButton.UseVisualStyleBackColor = true;

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(260, 139);
			Controls.Add(okButton);
			Controls.Add(titleLabel);
			Controls.Add(dateTimePicker);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "ServiceDateForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "ServiceDateForm";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
