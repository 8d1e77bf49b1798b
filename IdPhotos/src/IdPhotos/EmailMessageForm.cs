/*
 * Builds the e-mail that goes out with a customer's photo files. The designer loads the message
 * template into the memo, and the constructor keeps that text before filling the recipient boxes
 * and the name. Every name change reruns the formatting on the kept template, so the body tracks
 * the latest name and hand edits to the body are replaced. Send checks the To address, then closes
 * with OK, and the caller reads the results through the public properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;
using IdPhotos.HelperClasses;
using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;

namespace IdPhotos
{
  public class EmailMessageForm : XtraForm
  {
    private string docName;
    private string fileName;
    /// <summary>
    /// Raw template with its macros still in place; formatting never writes back to it, so each
    /// rebuild starts from the same text.
    /// </summary>
    private string template;

    private System.ComponentModel.IContainer components;
    private SimpleButton cancelButton;
    private LabelControl CustomerNameLabel;
    private LabelControl subjectLabel;
    private LabelControl toLabel;
    private TextEdit customerNameTextEdit;
    private TextEdit subjectTextBox;
    private TextEdit emailTextEdit;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    private SimpleButton sendButton;
    private BorderedPanel mainPanel;
    private MemoEdit emailTemplateMemoEdit;
    private Panel dividePanel;
    private LabelControl messageLabel;
    private TextEdit bccTextEdit;
    private LabelControl bccLabel;
    private TextEdit ccTextEdit;
    private LabelControl ccLabel;
    private ExSimpleButton virtualKeyboardButton;

    /// <summary>
    /// The template comes from the settings (the memo's designer text); InitializeComponent must run before
    /// FormatMessage; defBcc only pre-fills the Bcc box.
    /// </summary>
    public EmailMessageForm(string docName, string fileName, string customerName, string defBcc)
    {
      this.docName = docName;
      this.fileName = fileName;

      InitializeComponent();
      // Read here, before the name is assigned below. Setting CustomerName raises
      // EditValueChanged, which rebuilds the memo from template, so reading later would pick up
      // formatted text with no macros left.
      template = emailTemplateMemoEdit.Text; // the settings' template, as the designer loads it
      StaticConstructorTask.Execute(); //ustawienia domyslne jezyka

      setUIColors();

      SendToBcc = defBcc;
      CustomerName = customerName;
      // Formats once more so the memo holds the finished body even if assigning the name raised no
      // change event.
      emailTemplateMemoEdit.Text = FormatMessage(); //formatowanie wiadomosci na podstawie szablonu
    }

    private void setUIColors()
    {
      emailTemplateMemoEdit.ForeColor = XtraCommonStaticData.CorrSubColor;
      // Padding grows with the width: for a Width of 560, 0.00037037037 × 560 × 3 ≈ 0.62, which
      // rounds up to 1 pixel. Any width up to 900 gives 1, and 901 gives 2.
      Padding = new Padding((int)Math.Ceiling(0.00037037037 * Width * 3));
      BackColor = XtraCommonStaticData.CorrThirdColor;

      messageLabel.ForeColor =
      subjectLabel.ForeColor =
      customerNameTextEdit.ForeColor =
      subjectTextBox.ForeColor =
      ccTextEdit.ForeColor =
      bccTextEdit.ForeColor =
      emailTextEdit.ForeColor =
      emailTemplateMemoEdit.ForeColor = XtraCommonStaticData.CorrMainColor;

      dividePanel.BackColor =
      customerNameTextEdit.BackColor =
      subjectTextBox.BackColor =
      ccTextEdit.BackColor =
      bccTextEdit.BackColor =
      emailTextEdit.BackColor =
      emailTemplateMemoEdit.BackColor =
      BackColor;

      mainPanel.BorderColor = XtraCommonStaticData.CorrMainColorLight;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      // ValidateData only marks the To box when the address fails the pattern; the dialog result
      // is set afterwards in both cases.
      ValidateData();
      DialogResult = DialogResult.OK;
    }

    public static string EmailAddress(string email, out bool isValid)
    {
      isValid = false;
      Regex regex = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
      if (regex.IsMatch(email))
      {
        isValid = true;
        return email;
      }
      else
        return "";
    }

    private void ValidateData()
    {
      bool isValid;
      string email = EmailAddress(emailTextEdit.Text, out isValid);

      if(!isValid)
        dxErrorProvider.SetError(emailTextEdit, "E-mail error");

      // An empty result means the check failed, so the typed text is left as it is; on success the
      // same string is written back.
      if (email != "")
        emailTextEdit.Text = email;
    }

    //Formatowanie wiadomosci na podstawie szablonu. Bierze mozliwe nazwy plikow format v1.1
    private string formatTemplate(bool ignoreCusName)
    {
      // Works on the template, so each pass finds its macros again.
      StringBuilder sb = new StringBuilder(template);
      // FormatMessage passes true, so on that path the file names and CUSTOMER_NAME_MACRO get no
      // customer name.
      string cusName = ignoreCusName ? String.Empty : customerNameTextEdit.Text.Trim();
      // Stem shared by every output name: e.g. docName "A", separator "_" and an empty name give
      // "A_", and kk is that followed by the ext value.
      string pp = docName + Program.settingsIni.GetValue("FILE_OUT_NAMES", "sep") + cusName;
      string kk = pp + Program.settingsIni.GetValue("FILE_OUT_NAMES", "ext");
      string ss = pp + Program.settingsIni.GetValue("FILE_OUT_NAMES", "A5") + Program.settingsIni.GetValue("FILE_OUT_NAMES", "ext");
      string tt = pp + Program.settingsIni.GetValue("FILE_OUT_NAMES", "10") + Program.settingsIni.GetValue("FILE_OUT_NAMES", "ext");
      string ll = pp + Program.settingsIni.GetValue("FILE_OUT_NAMES", "11") + Program.settingsIni.GetValue("FILE_OUT_NAMES", "ext");
      string uu = pp + Program.settingsIni.GetValue("FILE_OUT_NAMES", "13") + Program.settingsIni.GetValue("FILE_OUT_NAMES", "ext");



      // Replacements run in order, so if one macro string contains another, the one replaced first
      // consumes that text. The two list macros put one name per line, and the second indents all
      // but the first.
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "FILE_OUT_NAME_MACRO"), kk + "\r\n" + ss + "\r\n" + tt + "\r\n" + ll + "\r\n" + uu);
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "FILE_OUT_NAME_MACRO_INDENTED"), kk + "\r\n" + "\t" + ss + "\r\n" + "\t" + tt + "\r\n" + "\t" + ll + "\r\n" + "\t" + uu);
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "FILE_OUT_NAME_MACRO_0"), kk);
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "FILE_OUT_NAME_MACRO_1"), ss);
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "FILE_OUT_NAME_MACRO_2"), tt);
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "FILE_OUT_NAME_MACRO_3"), ll);
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "FILE_OUT_NAME_MACRO_4"), uu);
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "FILE_NAME_MACRO"), docName);
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "CUSTOMER_NAME_MACRO"), cusName);

      sb.Replace("#f", Environment.UserName);
      sb.Replace("#s", Program.currentWindowsUserInfo.fullName);
      sb.Replace("#c", Program.currentWindowsUserInfo.UserDetails.siteno);
      sb.Replace("#n", Program.currentWindowsUserInfo.UserDetails.relname);
      sb.Replace("#t", Program.currentWindowsUserInfo.UserDetails.popu_name);
      sb.Replace("#x", Program.currentWindowsUserInfo.UserDetails.popu_addr);
      if(Program.plusVersion)
        sb.Replace("#v", "ver. Plus");
      else
        sb.Replace("#v", "ver. Normal");

      //pamiętaj, aby zamiana #u jako ostatnia.
      sb.Replace("#u", Program.settingsIni.GetValue("LIVEUPDATE", "url_desc"));
      return sb.ToString();
    }

    private string FormatMessage()
    {
      StringBuilder sb = new StringBuilder(formatTemplate(true));
      // Puts the name, as typed and untrimmed, in place of the CUSTOMER_NAME macro after
      // formatTemplate has run.
      sb.Replace(Program.settingsIni.GetValue("EMAIL_MESSAGE_MACROS", "CUSTOMER_NAME"), customerNameTextEdit.Text);

      return sb.ToString();
    }

    public string CustomerName
    {
      get { return customerNameTextEdit.Text; }
      set { customerNameTextEdit.Text = value; }
    }

    public string Subject
    {
      get { return subjectTextBox.Text; }
      set { subjectTextBox.Text = value; }
    }

    public string SendToEmailAddress
    {
      get { return emailTextEdit.Text; }
      set { emailTextEdit.Text = value; }
    }

    public string SendToCc
    {
      get { return ccTextEdit.Text; }
      set { ccTextEdit.Text = value; }
    }

    public string SendToBcc
    {
      get { return bccTextEdit.Text; }
      set { bccTextEdit.Text = value; }
    }

    public string Email
    {
      get { return emailTemplateMemoEdit.Text; }
      set { emailTemplateMemoEdit.Text = value; }
    }

    /// <summary>
    /// Every change to the name rebuilds the message from the template with the name.
    /// </summary>
    private void customerNameTextEdit_EditValueChanged(object sender, EventArgs e)
    {
      emailTemplateMemoEdit.Text = FormatMessage();
    }

    private void virtualKeyboardButton_Click(object sender, EventArgs e)
    {
      Program.virtualKeyboardToggle();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Wires the name box to rebuild the body and sends through okButton_Click. It loads the memo
    /// from the emailTemplate setting, turning a null setting into an empty string and both &lt;br
    /// /&gt; forms into line breaks.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      mainPanel = new BorderedPanel();
      CustomerNameLabel = new LabelControl();
      customerNameTextEdit = new TextEdit();
      toLabel = new LabelControl();
      emailTextEdit = new TextEdit();
      ccLabel = new LabelControl();
      ccTextEdit = new TextEdit();
      bccLabel = new LabelControl();
      bccTextEdit = new TextEdit();
      subjectLabel = new LabelControl();
      subjectTextBox = new TextEdit();
      dividePanel = new Panel();
      messageLabel = new LabelControl();
      emailTemplateMemoEdit = new MemoEdit();
      virtualKeyboardButton = new ExSimpleButton();
      sendButton = new SimpleButton();
      cancelButton = new SimpleButton();
      dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
      mainPanel.SuspendLayout();
      SuspendLayout();

      CustomerNameLabel.Location = new Point(12, 15);
      CustomerNameLabel.Text = "Customer name:";
      customerNameTextEdit.Location = new Point(110, 12);
      customerNameTextEdit.Size = new Size(420, 20);
      customerNameTextEdit.EditValueChanged += customerNameTextEdit_EditValueChanged;

      toLabel.Location = new Point(12, 41);
      toLabel.Text = "To:";
      emailTextEdit.Location = new Point(110, 38);
      emailTextEdit.Size = new Size(420, 20);

      ccLabel.Location = new Point(12, 67);
      ccLabel.Text = "Cc:";
      ccTextEdit.Location = new Point(110, 64);
      ccTextEdit.Size = new Size(420, 20);

      bccLabel.Location = new Point(12, 93);
      bccLabel.Text = "Bcc:";
      bccTextEdit.Location = new Point(110, 90);
      bccTextEdit.Size = new Size(420, 20);

      subjectLabel.Location = new Point(12, 119);
      subjectLabel.Text = "Subject:";
      subjectTextBox.Location = new Point(110, 116);
      subjectTextBox.Size = new Size(420, 20);
      subjectTextBox.Text = Properties.Settings.Default.emailDefSubjectLine;

      dividePanel.Location = new Point(12, 145);
      dividePanel.Size = new Size(518, 1);

      messageLabel.Location = new Point(12, 155);
      messageLabel.Text = "Message:";
      emailTemplateMemoEdit.Location = new Point(12, 175);
      emailTemplateMemoEdit.Size = new Size(518, 250);
      emailTemplateMemoEdit.Text = (Properties.Settings.Default.emailTemplate ?? "").Replace("<br />", "\r\n").Replace("<br/>", "\r\n");

      virtualKeyboardButton.Location = new Point(12, 437);
      virtualKeyboardButton.Size = new Size(40, 30);
      virtualKeyboardButton.Click += virtualKeyboardButton_Click;

      sendButton.Location = new Point(350, 437);
      sendButton.Size = new Size(85, 30);
      sendButton.Text = "Send";
      sendButton.Click += okButton_Click;

      cancelButton.Location = new Point(445, 437);
      cancelButton.Size = new Size(85, 30);
      cancelButton.Text = "Cancel";
      cancelButton.DialogResult = DialogResult.Cancel;

      dxErrorProvider.ContainerControl = this;

      mainPanel.Dock = DockStyle.Fill;
      mainPanel.Controls.Add(CustomerNameLabel);
      mainPanel.Controls.Add(customerNameTextEdit);
      mainPanel.Controls.Add(toLabel);
      mainPanel.Controls.Add(emailTextEdit);
      mainPanel.Controls.Add(ccLabel);
      mainPanel.Controls.Add(ccTextEdit);
      mainPanel.Controls.Add(bccLabel);
      mainPanel.Controls.Add(bccTextEdit);
      mainPanel.Controls.Add(subjectLabel);
      mainPanel.Controls.Add(subjectTextBox);
      mainPanel.Controls.Add(dividePanel);
      mainPanel.Controls.Add(messageLabel);
      mainPanel.Controls.Add(emailTemplateMemoEdit);
      mainPanel.Controls.Add(virtualKeyboardButton);
      mainPanel.Controls.Add(sendButton);
      mainPanel.Controls.Add(cancelButton);

      CancelButton = cancelButton;
      ClientSize = new Size(542, 480);
      Controls.Add(mainPanel);
      StartPosition = FormStartPosition.CenterParent;
      Text = "E-mail";
      mainPanel.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
