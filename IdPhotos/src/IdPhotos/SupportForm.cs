/*
 * Collects a support request and sends it through ApiClient.AddFeedback. The request holds a type,
 * subject, description, reply address, up to three chosen files and an optional log. The
 * attachments array is shared state: slot 0 holds the log entry and slots 1 to 3 hold the files
 * picked by the three file buttons. Empty slots stay null and are filtered out before sending.
 * Submitting builds an HTML table from the form fields and licence details, sends it and shows the
 * outcome. Only on success does it clear the form and all slots.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MelnoLia.Controls;
using LIC3;
using System.IO;

namespace IdPhotos
{
    public partial class SupportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Four slots created by InitializeAttachments. FileButton_Click writes index number + 1,
        /// so file button 0 fills slot 1 and slot 0 stays for the log.
        /// </summary>
        private IdPhotos.Api1.FeedbackAttachment[] attachments;

        /// <summary>
        /// Largest file size in megabytes. The comparison happens in bytes, so 3 means 3 × 1024 ×
        /// 1024 = 3,145,728 bytes.
        /// </summary>
        private static readonly int maxFileSize = 3;
        /// <summary>
        /// Label format for an attached file's name and size. With the fallback format it gives,
        /// for example, "photo.jpg (1.25 MB)".
        /// </summary>
        private static string attachmentFileNameAndSizeText = MelnoLia.Lng.ILGetString(262148, "{0} ({1})");
        private static string attachmentDefaultText = MelnoLia.Lng.ILGetString(262149, "");

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.LabelControl problemLabel;
        private DevExpress.XtraEditors.LabelControl subjectLabel;
        private DevExpress.XtraEditors.LabelControl descriptionLabel;
        private DevExpress.XtraEditors.LabelControl emailLabel;
        private DevExpress.XtraEditors.TextEdit subjectTextEdit_lngi;
        private DevExpress.XtraEditors.MemoEdit descriptionMemoEdit_lngi;
        private DevExpress.XtraEditors.CheckEdit questionCheckEdit;
        private DevExpress.XtraEditors.CheckEdit bugReportCheckEdit;
        private DevExpress.XtraEditors.CheckEdit suggestionCheckEdit;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MelnoLia.Controls.BorderedPanel leftBorderedPanel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton cancelButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton submitButton;
        private MelnoLia.Controls.BorderedPanel contentPanel_lngi;
        private System.Windows.Forms.Panel filePanel0_lngi;
        private DevExpress.XtraEditors.LabelControl attachmentsLabel;
        private DevExpress.XtraEditors.LabelControl fileName0_lngi;
        private System.Windows.Forms.Panel filePanel2_lngi;
        private DevExpress.XtraEditors.LabelControl fileName2_lngi;
        private System.Windows.Forms.Panel filePanel1_lngi;
        private DevExpress.XtraEditors.LabelControl fileName1_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton fileButton2_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton fileButton1_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton fileButton0_lngi;
        private DevExpress.XtraEditors.CheckEdit attachLogFile;
        private DevExpress.XtraEditors.TextEdit emailTextEdit_lngi;

        /// <summary>
        /// The attachment slots have to exist before the colour setup or any button click touches
        /// them. This constructor leaves every field empty.
        /// </summary>
        public SupportForm()
        {
            InitializeComponent();
            InitializeAttachments();
            setUIColors();
        }

        /// <summary>
        /// Prefills subject and description and takes the reply address from the current licence's
        /// key object, so LicenceObject.Instance must already be set up.
        /// </summary>
        public SupportForm(string subject, string message)
        {
            InitializeComponent();
            InitializeAttachments();
            subjectTextEdit_lngi.Text = subject;
            descriptionMemoEdit_lngi.Text = message;
            emailTextEdit_lngi.Text = LicenceObject.Instance.basicLicenceObject.KeyObject.email;
            setUIColors();
        }

        /// <summary>
        /// Hooks the title picture's Paint event to the licence-form title painter and gives all
        /// five buttons the same six configured colours.
        /// </summary>
        private void setUIColors()
        {
            pictureBox2.Paint += IdPhotos.LicenceFormHelper.SetLicenceFormTitleBackColor;
            leftBorderedPanel.BackColor = IdPhotos.Properties.Settings.Default.TitleColor;
            submitButton.ButtonColor = IdPhotos.Properties.Settings.Default.ButtonColor;
            submitButton.TextColor = IdPhotos.Properties.Settings.Default.TextColor;
            submitButton.ShadowColor = IdPhotos.Properties.Settings.Default.ShadowColor;
            submitButton.TextShadowColor = IdPhotos.Properties.Settings.Default.TextShadowColor;
            submitButton.MouseOverButtonColor = IdPhotos.Properties.Settings.Default.HoverButtonColor;
            submitButton.MouseOverTextColor = IdPhotos.Properties.Settings.Default.HoverTextColor;
            cancelButton.ButtonColor = IdPhotos.Properties.Settings.Default.ButtonColor;
            cancelButton.TextColor = IdPhotos.Properties.Settings.Default.TextColor;
            cancelButton.ShadowColor = IdPhotos.Properties.Settings.Default.ShadowColor;
            cancelButton.TextShadowColor = IdPhotos.Properties.Settings.Default.TextShadowColor;
            cancelButton.MouseOverButtonColor = IdPhotos.Properties.Settings.Default.HoverButtonColor;
            cancelButton.MouseOverTextColor = IdPhotos.Properties.Settings.Default.HoverTextColor;
            fileButton0_lngi.ButtonColor = IdPhotos.Properties.Settings.Default.ButtonColor;
            fileButton0_lngi.TextColor = IdPhotos.Properties.Settings.Default.TextColor;
            fileButton0_lngi.ShadowColor = IdPhotos.Properties.Settings.Default.ShadowColor;
            fileButton0_lngi.TextShadowColor = IdPhotos.Properties.Settings.Default.TextShadowColor;
            fileButton0_lngi.MouseOverButtonColor = IdPhotos.Properties.Settings.Default.HoverButtonColor;
            fileButton0_lngi.MouseOverTextColor = IdPhotos.Properties.Settings.Default.HoverTextColor;
            fileButton1_lngi.ButtonColor = IdPhotos.Properties.Settings.Default.ButtonColor;
            fileButton1_lngi.TextColor = IdPhotos.Properties.Settings.Default.TextColor;
            fileButton1_lngi.ShadowColor = IdPhotos.Properties.Settings.Default.ShadowColor;
            fileButton1_lngi.TextShadowColor = IdPhotos.Properties.Settings.Default.TextShadowColor;
            fileButton1_lngi.MouseOverButtonColor = IdPhotos.Properties.Settings.Default.HoverButtonColor;
            fileButton1_lngi.MouseOverTextColor = IdPhotos.Properties.Settings.Default.HoverTextColor;
            fileButton2_lngi.ButtonColor = IdPhotos.Properties.Settings.Default.ButtonColor;
            fileButton2_lngi.TextColor = IdPhotos.Properties.Settings.Default.TextColor;
            fileButton2_lngi.ShadowColor = IdPhotos.Properties.Settings.Default.ShadowColor;
            fileButton2_lngi.TextShadowColor = IdPhotos.Properties.Settings.Default.TextShadowColor;
            fileButton2_lngi.MouseOverButtonColor = IdPhotos.Properties.Settings.Default.HoverButtonColor;
            fileButton2_lngi.MouseOverTextColor = IdPhotos.Properties.Settings.Default.HoverTextColor;
        }

        /// <summary>
        /// Returns one two-column HTML row: the caption grey and right-aligned in a 200-pixel cell,
        /// the value black in a 400-pixel cell.
        /// </summary>
        private string GenerateRow(string caption, string text)
        {
            return
                "<tr>" +
                    "<td width=200 valign=top><div style=\"width:200px; color:#666666; font-size:8pt\" align=right>" +
                        caption +
                    "</div><br></br></td>" +
                    "<td width=400 valign=top><div style=\"width:400px; color:#000000; font-size:8pt\">" +
                        text +
                    "</div></td>" +
                "</tr>";
        }

        /// <summary>
        /// Builds the whole body as one table in a fixed row order. It combines the address given
        /// by the caller, the product version, the form fields, the current licence's serial number
        /// and dealer code, and the OS version.
        /// </summary>
        private string FormatMessage(string address)
        {
            string message =
                "<font color='00000' face='Microsoft Sans Serif' size='8' style='font-size:8pt'><table>" +
                GenerateRow("Address :", address) +
                GenerateRow("Version :", Application.ProductVersion) +
                GenerateRow("Type :", GetMessageType()) +
                GenerateRow("Subject :", subjectTextEdit_lngi.Text) +
                GenerateRow("Description :", FormatDescriptionToHTML()) +
                GenerateRow("Serial number :", LicenceObject.Instance.basicLicenceObject.KeyObject.serialNo) +
                GenerateRow("Dealer Code :", LicenceObject.Instance.basicLicenceObject.KeyObject.dealerCode) +
                GenerateRow("OS Version :", GetOSVersion()) +
                "</table></font>";
            return message;
        }

        /// <summary>
        /// The checks run in order and each overwrites the last, so the later one wins. Question
        /// and Suggestion together give "Suggestion", and no tick gives an empty type.
        /// </summary>
        private string GetMessageType()
        {
            string type = "";
            if (questionCheckEdit.Checked)
                type = "Question";
            if (bugReportCheckEdit.Checked)
                type = "Bug Report";
            if (suggestionCheckEdit.Checked)
                type = "Suggestion";
            return type;
        }

        private string GetOSVersion()
        {
            return Environment.OSVersion.ToString();
        }

        /// <summary>
        /// Replaces each CRLF with "&lt;br&gt;&lt;/br&gt;" so line breaks show in HTML. A lone "\n"
        /// is left as it is.
        /// </summary>
        private string FormatDescriptionToHTML()
        {
            return descriptionMemoEdit_lngi.Text.Replace("\r\n", "<br></br>");
        }

        public static bool verAddress(ref string address)
        {
            return true;
        }

        /// <summary>
        /// Sends through the feedback API, not SMTP. Only a "status" of "0" counts as success; any
        /// other value, including a missing one, shows the failure box and returns false.
        /// </summary>
        private bool SendEMail(string address, string subject, string body)
        {
            var parameters = new Dictionary<string, object>()
            {
                {"toAddress", address},
                {"subject", subject},
                {"body", body},
                {"licenceCode", LicenceObject.Instance.licenceCode}
            };
            // Drops null slots, that is no log and unfilled file buttons, so the array may be
            // empty.
            IdPhotos.Api1.FeedbackAttachment[] feedbackAttachments = attachments
                .Where(x => x != null).ToArray();
            object result = new ApiClient().AddFeedback(parameters, feedbackAttachments);
            // The status is compared as text, so a numeric 0 converts to "0" and also counts as
            // success.
            var status = Convert.ToString(ApiClient.getValue(result, "status"));

            switch (status)
            {
                case "0":
                    MessageBox.Show(
                        "Thank To You for your feedback!" +
                        "\r\n\r\n" +
                        "Your response has been sent to the appropriate department and we will respond as soon as possible. \r\n" +
                        "Thank you for contacting us." +
                        "\r\n" +
                        "\r\n",
                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    MessageBox.Show("Sending message failed.", "Fail");
                    break;
            }
            return status == "0";
        }

        /// <summary>
        /// Resets the type boxes, subject, description and the three file labels, unticks the log
        /// box and empties all four slots. The reply address is kept.
        /// </summary>
        private void ClearData()
        {
            questionCheckEdit.Checked = false;
            bugReportCheckEdit.Checked = false;
            suggestionCheckEdit.Checked = false;

            subjectTextEdit_lngi.Text = "";
            descriptionMemoEdit_lngi.Text = "";

            SetAttachmentFileForAdd(0);
            SetAttachmentFileForAdd(1);
            SetAttachmentFileForAdd(2);
            attachLogFile.Checked = false;
            // Cleared last, so every slot ends up null whatever the log-box handlers did when the
            // box was unticked.
            Array.Clear(attachments, 0, attachments.Length);
        }

        /// <summary>
        /// The order matters: the log is attached before the body is built and sent, and the data
        /// is cleared only after SendEMail has shown its result, and only when the message was sent.
        /// </summary>
        private void submitButton_Click(object sender, EventArgs e)
        {
            string address = emailTextEdit_lngi.Text;
            verAddress(ref address);
            // The log goes with the message only when its box is ticked; each such submit adds
            // another CheckedChanged handler, every one of them setting the same slot 0.
            SetHandlersForAttachLog(attachLogFile, attachLogFile.Checked);
            string subject = subjectTextEdit_lngi.Text;
            // Built after slot 0 is settled and from the current field values. The reply address
            // goes into the body, while the message itself goes to a fixed support address.
            string body = FormatMessage(address);
            if (SendEMail("support@feedback.example", subject, body))
                ClearData();
        }

        /// <summary>
        /// Creates the four slots and gives each file button its own slot number through a lambda,
        /// so one handler serves all three. It then shows the default text on the three labels.
        /// </summary>
        private void InitializeAttachments()
        {
            attachments = new IdPhotos.Api1.FeedbackAttachment[4];

            fileButton0_lngi.Click += (sender, args) => FileButton_Click(0, sender, args);
            fileButton1_lngi.Click += (sender, args) => FileButton_Click(1, sender, args);
            fileButton2_lngi.Click += (sender, args) => FileButton_Click(2, sender, args);

            SetAttachmentFileForAdd(0);
            SetAttachmentFileForAdd(1);
            SetAttachmentFileForAdd(2);
        }

        /// <summary>
        /// When called from another thread, this re-runs itself on the form's thread, or returns
        /// quietly if the form is already disposed. With value true it also subscribes a handler
        /// that keeps slot 0 in step with later ticks. In either case slot 0 ends up holding a log
        /// entry only when the box is ticked.
        /// </summary>
        private void SetHandlersForAttachLog(DevExpress.XtraEditors.CheckEdit obj, bool value)
        {
            if (InvokeRequired)
            {
                if (IsDisposed)
                    return;

                Invoke(new Action<DevExpress.XtraEditors.CheckEdit, bool>(SetHandlersForAttachLog), obj, value);
                return;
            }

            if (value)
            {
                obj.CheckedChanged += new System.EventHandler((sender, args) => attachments[0] = attachLogFile.Checked ? new IdPhotos.Api1.FeedbackAttachment { FileName = Constants.LOG_FILE } : null);
            }

            // Setting Checked may fire handlers added earlier, which write the same slot. The
            // direct write after it sets the final value either way.
            attachLogFile.Checked = value;
            attachments[0] = attachLogFile.Checked ? new IdPhotos.Api1.FeedbackAttachment { FileName = Constants.LOG_FILE } : null;
        }

        #region file_dialog attachments setup

        /// <summary>
        /// Maps 0 and 1 to their labels and every other number to the third label, then shows the
        /// default text in grey.
        /// </summary>
        private void SetAttachmentFileForAdd(int number)
        {
            DevExpress.XtraEditors.LabelControl attachmentTextEdit = number == 0 ? fileName0_lngi : number == 1 ? fileName1_lngi : fileName2_lngi;

            attachmentTextEdit.Text = attachmentDefaultText;
            attachmentTextEdit.ForeColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Uses the same number-to-label mapping and shows name and size in black, for example
        /// "a.png (0.5 MB)".
        /// </summary>
        private void SetAttachmentFileAsAdded(int number, string fileName, string sizeText)
        {
            DevExpress.XtraEditors.LabelControl attachmentTextEdit = number == 0 ? fileName0_lngi : number == 1 ? fileName1_lngi : fileName2_lngi;

            attachmentTextEdit.Text = String.Format(attachmentFileNameAndSizeText, fileName, sizeText);
            attachmentTextEdit.ForeColor = Color.Black;
        }

        /// <summary>
        /// A cancelled dialog returns early and keeps any earlier file in the slot. An oversized
        /// file empties slot number + 1, shows its name and size in red and warns. Otherwise the
        /// slot stores the full path and the label shows only the file name. For example, a
        /// 4,194,304-byte file is 4 MB, above 3,145,728 bytes, so it is refused.
        /// </summary>
        private void FileButton_Click(int number, object sender, EventArgs args)
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            DevExpress.XtraEditors.LabelControl attachmentTextEdit = number == 0 ? fileName0_lngi : number == 1 ? fileName1_lngi : fileName2_lngi;

            var file = openFileDialog.FileName;
            var size = (new FileInfo(file)).Length;

            if (size > ConvertMegabytesToBytes(maxFileSize))
            {
                attachments[number + 1] = null;
                attachmentTextEdit.Text = String.Format(attachmentFileNameAndSizeText, Path.GetFileName(file), ConvertBytesToMegabytesText(size));
                attachmentTextEdit.ForeColor = Color.Red;

                MessageBox.Show(String.Format(
                    "The file is larger than {0} MB and cannot be attached.",
                    maxFileSize), "Warning"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                attachments[number + 1] = new IdPhotos.Api1.FeedbackAttachment { FileName = file, Size = ConvertBytesToMegabytesText(size) };
                SetAttachmentFileAsAdded(number, Path.GetFileName(file), attachments[number + 1].Size);
            }
        }

        /// <summary>
        /// Float division by 1,048,576; for example, 1,572,864 bytes gives 1.5.
        /// </summary>
        private static float ConvertBytesToMegabytes(long bytes)
        {
            return (float) bytes / (1024 * 1024);
        }

        /// <summary>
        /// Rounded to two places and formatted with the current culture, so 1,310,720 bytes gives
        /// "1.25 MB", or "1,25 MB" where the comma is the decimal separator.
        /// </summary>
        private static string ConvertBytesToMegabytesText(long bytes)
        {
            var s = Math.Round(ConvertBytesToMegabytes(bytes), 2).ToString() + " MB";
            return s;
        }

        /// <summary>
        /// Integer product converted to float, for example 3 gives 3,145,728. Inputs above 2047
        /// overflow int before the conversion.
        /// </summary>
        private static float ConvertMegabytesToBytes(int megabytes)
        {
            return megabytes * 1024 * 1024;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
