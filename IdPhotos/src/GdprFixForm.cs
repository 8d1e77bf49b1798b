/*
 * Shows a modal dialog about one privacy-risk area, picked by the FixState given at construction,
 * with a title, an icon, explanatory text and a set of buttons. The constructor builds the
 * controls, then applies theme colors, and keeps the state and the regulation flag. Content is
 * filled only when the Shown event fires: each area's risk level is read from AboutInfo's risk
 * report and mapped to a title and an image. The regulation flag swaps the title, the image, some
 * texts and the buttons, and each button closes the dialog with its own DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IdPhotos.Properties;
using Themes;
using DevExpress.XtraEditors;
using ErrorReporting;
using SkinPainting;

public class GdprFixForm : XtraForm
{
    /// <summary>
    /// Holds the FixState that selects which area Shown describes, not a risk level.
    /// </summary>
    private readonly AboutInfo.FixState _risk;
    /// <summary>
    /// When true, Shown uses the regulation title and image and shows Ignore instead of Cancel; it
    /// also shows OK instead of Fix for every area except Overview and Information.
    /// </summary>
    private readonly bool _regulationGdpr;

    private IContainer components = null;
    /// <summary>
    /// Cancel and Ignore share the point (443, 239), and OK and Fix share (343, 239), so the
    /// visibility rules in Shown decide which button of each pair is seen.
    /// </summary>
    private ImageButton cancelButton_lngi;
    private BorderedPanel sendingInnerPanel_lngi;
    private PictureBox infoPicture_lngi;
    private Label infoLabel_lngi;
    private Label titleLabel_lngi;
    private ImageButton fixButton_lngi;
    private ImageButton okButton_lngi;
    private ImageButton ignoreButton_lngi;

    public GdprFixForm(AboutInfo.FixState state, bool regulationGdpr)
    {
        // If building or theming the controls throws, the exception messages are shown in an error
        // box instead of being passed to the caller.
        try
        {
            // This call is required by the designer.
            InitializeComponent();
            // Must run after InitializeComponent, because it styles sendingInnerPanel_lngi, which
            // is created there.
            ApplyTheme();

            _risk = state;
            _regulationGdpr = regulationGdpr;
        }
        catch (Exception e)
        {
            MessageDialogs.Show(
                this,
                ErrorReporter.GetExceptionMessages(e),
                Application.ProductName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// The regulation flag defaults to false, which gives the per-risk-level titles and images.
    /// </summary>
    public static GdprFixForm Create(AboutInfo.FixState state, bool regulationGdpr = false)
    {
        var fixFrom = new GdprFixForm(state, regulationGdpr);
        return fixFrom;
    }

    /// <summary>
    /// Replaces the designer's fixed colors, (253, 253, 253) for the panel and Gray for its border,
    /// with colors from the current theme.
    /// </summary>
    private void ApplyTheme()
    {
        FormStyler.ApplyStyle(this /* XtraForm */);

        // Load custom colors to controls
        BackColor = ThemeManager.GetCurrentTheme().GetFormBackColor();
        sendingInnerPanel_lngi.SetBorderColor(ThemeManager.GetCurrentTheme().GetPanelBorderColor());
        sendingInnerPanel_lngi.BackColor = ThemeManager.GetCurrentTheme().GetPanelBackColor();
    }

    /// <summary>
    /// Setting DialogResult on a modal form closes it, so the caller sees Cancel.
    /// </summary>
    private void cancelButton_lngi_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// In regulation mode one fixed title is returned whatever the level; otherwise each of the
    /// four levels maps to its own localized text id, 1 to 4.
    /// </summary>
    private string GetRiskTitle(AboutInfo.RiskLevel risk)
    {
        if (_regulationGdpr)
            return Localization.StringDecoder.GetText(8193, "cvY6BhzIXaIO7QrlM9ZIKWeEx762dPp7UEMzgJqH+6E=");

        switch (risk)
        {
            case AboutInfo.RiskLevel.Optimal:
                return Localization.StringDecoder.GetText(1, "TOMn5rhR+jlGHjDl733dvMJqye5zOSAwVxYijHGjKRI=");
            case AboutInfo.RiskLevel.Low:
                return Localization.StringDecoder.GetText(2, "X9PHC3e93aox0/e7FV7PAev6bVHkYvXRbgD4OlDq8B0=");
            case AboutInfo.RiskLevel.High:
                return Localization.StringDecoder.GetText(3, "QxevWAJMCMasdLbgO2oAW5FF7ak1b6XGaj33uaTb8qg=");
            case AboutInfo.RiskLevel.Medium:
                return Localization.StringDecoder.GetText(4, "znekP9meC4rEygEQqaXW8BesB1L6ZmwZ49+rOhkowmo=");
            default:
                // Reached only for a RiskLevel value outside the four handled cases.
                throw new ArgumentOutOfRangeException("risk", risk, null);
        }
    }

    /// <summary>
    /// Low and Medium both return the warning image, so only the title tells them apart; regulation
    /// mode always returns the GDPR image.
    /// </summary>
    private Bitmap GetRiskImage(AboutInfo.RiskLevel risk)
    {
        if (_regulationGdpr)
            return Resources.GetGdprImage();

        switch (risk)
        {
            case AboutInfo.RiskLevel.Optimal:
                return Resources.GetOptimalImage();
            case AboutInfo.RiskLevel.Low:
                return Resources.GetWarningImage();
            case AboutInfo.RiskLevel.High:
                return Resources.GetCriticalImage();
            case AboutInfo.RiskLevel.Medium:
                return Resources.GetWarningImage();
            default:
                throw new ArgumentOutOfRangeException("risk", risk, null);
        }
    }

    /// <summary>
    /// Runs when the form is first shown, so the texts and the risk levels are read from AboutInfo
    /// at that moment rather than at construction.
    /// </summary>
    private void screen_lngi_Shown(object sender, EventArgs e)
    {
        // Exactly one of Cancel and Ignore is visible, depending on the regulation flag.
        cancelButton_lngi.Visible = !_regulationGdpr;
        ignoreButton_lngi.Visible = _regulationGdpr;

        switch (_risk)
        {
            // Overview and Information only show OK; Fix keeps its designer visibility here.
            case AboutInfo.FixState.Overview:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetOverviewRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetOverviewRisk());
                infoLabel_lngi.Text = AboutInfo.GetOverviewText();
                okButton_lngi.Visible = true;
                break;
            case AboutInfo.FixState.Information:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetInformationRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetInformationRisk());
                infoLabel_lngi.Text = AboutInfo.GetInformationText();
                okButton_lngi.Visible = true;
                break;
            // Example: with the PhotoStorage risk at Low and the flag off, OK is hidden, Fix is
            // shown, the title comes from text id 2 and the icon is the warning image; with the
            // flag on, OK is shown and Fix is hidden whatever the level.
            case AboutInfo.FixState.PhotoStorage:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetPhotoStorageRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetPhotoStorageRisk());
                infoLabel_lngi.Text = AboutInfo.GetPhotoStorageText();
                okButton_lngi.Visible = AboutInfo.GetRiskReport().GetPhotoStorageRisk() == AboutInfo.RiskLevel.Optimal || _regulationGdpr;
                fixButton_lngi.Visible = AboutInfo.GetRiskReport().GetPhotoStorageRisk() != AboutInfo.RiskLevel.Optimal && !_regulationGdpr;
                break;
            case AboutInfo.FixState.ClientData:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetClientDataRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetClientDataRisk());
                infoLabel_lngi.Text = AboutInfo.GetClientDataText();
                okButton_lngi.Visible = AboutInfo.GetRiskReport().GetClientDataRisk() == AboutInfo.RiskLevel.Optimal || _regulationGdpr;
                fixButton_lngi.Visible = AboutInfo.GetRiskReport().GetClientDataRisk() != AboutInfo.RiskLevel.Optimal && !_regulationGdpr;
                break;
            case AboutInfo.FixState.Backups:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetBackupsRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetBackupsRisk());
                infoLabel_lngi.Text = AboutInfo.GetBackupsText();
                okButton_lngi.Visible = AboutInfo.GetRiskReport().GetBackupsRisk() == AboutInfo.RiskLevel.Optimal || _regulationGdpr;
                fixButton_lngi.Visible = AboutInfo.GetRiskReport().GetBackupsRisk() != AboutInfo.RiskLevel.Optimal && !_regulationGdpr;
                break;
            case AboutInfo.FixState.Logging:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetLoggingRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetLoggingRisk());
                infoLabel_lngi.Text = AboutInfo.GetLoggingText();
                okButton_lngi.Visible = AboutInfo.GetRiskReport().GetLoggingRisk() == AboutInfo.RiskLevel.Optimal || _regulationGdpr;
                fixButton_lngi.Visible = AboutInfo.GetRiskReport().GetLoggingRisk() != AboutInfo.RiskLevel.Optimal && !_regulationGdpr;
                break;
            case AboutInfo.FixState.CloudUpload:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetCloudUploadRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetCloudUploadRisk());
                // CloudUpload, Sharing and EmailSending have a separate regulation text; the other
                // areas use one text in both modes.
                infoLabel_lngi.Text = _regulationGdpr ? AboutInfo.GetCloudUploadGdprText() : AboutInfo.GetCloudUploadText();
                okButton_lngi.Visible = AboutInfo.GetRiskReport().GetCloudUploadRisk() == AboutInfo.RiskLevel.Optimal || _regulationGdpr;
                fixButton_lngi.Visible = AboutInfo.GetRiskReport().GetCloudUploadRisk() != AboutInfo.RiskLevel.Optimal && !_regulationGdpr;
                break;
            case AboutInfo.FixState.Sharing:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetSharingRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetSharingRisk());
                infoLabel_lngi.Text = _regulationGdpr ? AboutInfo.GetSharingGdprText() : AboutInfo.GetSharingText();
                okButton_lngi.Visible = AboutInfo.GetRiskReport().GetSharingRisk() == AboutInfo.RiskLevel.Optimal || _regulationGdpr;
                fixButton_lngi.Visible = AboutInfo.GetRiskReport().GetSharingRisk() != AboutInfo.RiskLevel.Optimal && !_regulationGdpr;
                break;
            case AboutInfo.FixState.EmailSending:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetEmailSendingRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetEmailSendingRisk());
                infoLabel_lngi.Text = _regulationGdpr ? AboutInfo.GetEmailSendingGdprText() : AboutInfo.GetEmailSendingText();
                okButton_lngi.Visible = AboutInfo.GetRiskReport().GetEmailSendingRisk() == AboutInfo.RiskLevel.Optimal || _regulationGdpr;
                fixButton_lngi.Visible = AboutInfo.GetRiskReport().GetEmailSendingRisk() != AboutInfo.RiskLevel.Optimal && !_regulationGdpr;
                break;
            case AboutInfo.FixState.Retention:
                titleLabel_lngi.Text = GetRiskTitle(AboutInfo.GetRiskReport().GetRetentionRisk());
                infoPicture_lngi.Image = GetRiskImage(AboutInfo.GetRiskReport().GetRetentionRisk());
                infoLabel_lngi.Text = AboutInfo.GetRetentionText();
                okButton_lngi.Visible = AboutInfo.GetRiskReport().GetRetentionRisk() == AboutInfo.RiskLevel.Optimal || _regulationGdpr;
                fixButton_lngi.Visible = AboutInfo.GetRiskReport().GetRetentionRisk() != AboutInfo.RiskLevel.Optimal && !_regulationGdpr;
                break;
            default:
                // Thrown for any FixState without a case above, before any button beyond Cancel
                // and Ignore has been set.
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Releases the components container when it is set, then lets the base form dispose its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places every control at fixed pixel sizes, with DPI scaling from a 96-dpi base;
    /// OK and Ignore start hidden, and the label texts set here are placeholders that Shown
    /// replaces. Layout is suspended until all properties are set, and the picture box's BeginInit
    /// is paired with the EndInit at the end.
    /// </summary>
    private void InitializeComponent()
    {
        cancelButton_lngi = new ImageButton();
        sendingInnerPanel_lngi = new BorderedPanel();
        infoPicture_lngi = new PictureBox();
        infoLabel_lngi = new Label();
        titleLabel_lngi = new Label();
        fixButton_lngi = new ImageButton();
        okButton_lngi = new ImageButton();
        ignoreButton_lngi = new ImageButton();
        sendingInnerPanel_lngi.SuspendLayout();
        ((ISupportInitialize)infoPicture_lngi).BeginInit();
        SuspendLayout();
        //
        // cancelButton
        //
        cancelButton_lngi.Anchor = AnchorStyles.Bottom;
        cancelButton_lngi.HoverColor = Color.Empty;
        cancelButton_lngi.PressedColor = Color.Empty;
        cancelButton_lngi.DialogResult = DialogResult.Cancel;
        cancelButton_lngi.Style = ButtonPainter.ButtonStyle.Default;
        cancelButton_lngi.BorderColor = Color.Empty;
        cancelButton_lngi.UseCustomColors = false;
        cancelButton_lngi.Location = new Point(443, 239);
        cancelButton_lngi.Name = "cancelButton";
        cancelButton_lngi.Size = new Size(94, 27);
        cancelButton_lngi.TabIndex = 20;
        cancelButton_lngi.Text = Localization.StringDecoder.Decode("VCxwiTc4w6o82aqd3/y3NO7ddm6f6IIfnwhZ+yJeCmM=");
        cancelButton_lngi.Click += new EventHandler(cancelButton_lngi_Click);
        //
        // sendingInnerPanel_lngi
        //
        sendingInnerPanel_lngi.BackColor = Color.FromArgb(253, 253, 253);
        sendingInnerPanel_lngi.SetBorderColor(Color.Gray);
        sendingInnerPanel_lngi.BorderLineStyle = ButtonBorderStyle.Solid;
        sendingInnerPanel_lngi.Controls.Add(infoPicture_lngi);
        sendingInnerPanel_lngi.Controls.Add(infoLabel_lngi);
        sendingInnerPanel_lngi.Controls.Add(titleLabel_lngi);
        sendingInnerPanel_lngi.Dock = DockStyle.Top;
        sendingInnerPanel_lngi.Location = new Point(4, 4);
        sendingInnerPanel_lngi.Name = "sendingInnerPanel_lngi";
        sendingInnerPanel_lngi.Padding = new Padding(5);
        sendingInnerPanel_lngi.Size = new Size(536, 229);
        sendingInnerPanel_lngi.TabIndex = 19;
        //
        // infoPicture
        //
        infoPicture_lngi.Image = Resources.GetOptimalImage();
        infoPicture_lngi.ImeMode = ImeMode.NoControl;
        infoPicture_lngi.Location = new Point(18, 9);
        infoPicture_lngi.Name = "infoPicture";
        infoPicture_lngi.Size = new Size(48, 48);
        infoPicture_lngi.SizeMode = PictureBoxSizeMode.Zoom;
        infoPicture_lngi.TabIndex = 10;
        infoPicture_lngi.TabStop = false;
        //
        // infoLabel_lngi
        //
        infoLabel_lngi.Font = new Font(Localization.StringDecoder.Raw("Segoe UI"), 11.25f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(238)));
        infoLabel_lngi.ForeColor = Color.DarkSlateBlue;
        infoLabel_lngi.ImeMode = ImeMode.NoControl;
        infoLabel_lngi.Location = new Point(18, 66);
        infoLabel_lngi.Name = "infoLabel_lngi";
        infoLabel_lngi.Size = new Size(510, 156);
        infoLabel_lngi.TabIndex = 9;
        infoLabel_lngi.Text = "Please wait - it may take a few minutes";
        //
        // titleLabel_lngi
        //
        titleLabel_lngi.Font = new Font(Localization.StringDecoder.Raw("Segoe UI"), 17f, FontStyle.Regular, GraphicsUnit.Pixel);
        titleLabel_lngi.ForeColor = Color.DarkSlateBlue;
        titleLabel_lngi.ImeMode = ImeMode.NoControl;
        titleLabel_lngi.Location = new Point(70, 22);
        titleLabel_lngi.Name = "titleLabel_lngi";
        titleLabel_lngi.Size = new Size(458, 25);
        titleLabel_lngi.TabIndex = 6;
        titleLabel_lngi.Text = "This properties has optimal value";
        titleLabel_lngi.TextAlign = ContentAlignment.MiddleLeft;
        //
        // fixButton
        //
        fixButton_lngi.Anchor = AnchorStyles.Bottom;
        fixButton_lngi.HoverColor = Color.Empty;
        fixButton_lngi.PressedColor = Color.Empty;
        fixButton_lngi.DialogResult = DialogResult.Yes;
        fixButton_lngi.Style = ButtonPainter.ButtonStyle.Default;
        fixButton_lngi.Image = Resources.GetFixImage();
        fixButton_lngi.BorderColor = Color.Empty;
        fixButton_lngi.UseCustomColors = false;
        fixButton_lngi.Location = new Point(343, 239);
        fixButton_lngi.Name = "fixButton";
        fixButton_lngi.Size = new Size(94, 27);
        fixButton_lngi.TabIndex = 21;
        fixButton_lngi.Text = Localization.StringDecoder.Decode("M0IDCe4Z9a3V6xj74zTiCAL5+Brbh07Jr2r2SDOo7v8=");
        //
        // okButton
        //
        okButton_lngi.Anchor = AnchorStyles.Bottom;
        okButton_lngi.HoverColor = Color.Empty;
        okButton_lngi.PressedColor = Color.Empty;
        okButton_lngi.DialogResult = DialogResult.OK;
        okButton_lngi.Style = ButtonPainter.ButtonStyle.Default;
        okButton_lngi.Image = Resources.GetOkImage();
        okButton_lngi.BorderColor = Color.Empty;
        okButton_lngi.UseCustomColors = false;
        okButton_lngi.Location = new Point(343, 239);
        okButton_lngi.Name = "okButton";
        okButton_lngi.Size = new Size(94, 27);
        okButton_lngi.TabIndex = 22;
        okButton_lngi.Text = Localization.StringDecoder.Decode("fZatWIG4QatqXmPTReNg/gWKRkENZMVLKW2KGso+UDE=");
        okButton_lngi.Visible = false;
        //
        // ignoreButton
        //
        ignoreButton_lngi.Anchor = AnchorStyles.Bottom;
        ignoreButton_lngi.HoverColor = Color.Empty;
        ignoreButton_lngi.PressedColor = Color.Empty;
        ignoreButton_lngi.DialogResult = DialogResult.Ignore;
        ignoreButton_lngi.Style = ButtonPainter.ButtonStyle.Default;
        ignoreButton_lngi.BorderColor = Color.Empty;
        ignoreButton_lngi.UseCustomColors = false;
        ignoreButton_lngi.Location = new Point(443, 239);
        ignoreButton_lngi.Name = "ignoreButton";
        ignoreButton_lngi.Size = new Size(94, 27);
        ignoreButton_lngi.TabIndex = 23;
        ignoreButton_lngi.Text = Localization.StringDecoder.Decode("v3lkALBP8JEa0QzcsWwwLQaPRYu6CckLgtZOvVcVWoI=");
        ignoreButton_lngi.Visible = false;
        //
        // GdprFixForm
        //
        Appearance.BackColor = Color.FromArgb(253, 253, 253);
        Appearance.Font = new Font(Localization.StringDecoder.Raw("Segoe UI"), 8.25f);
        Appearance.Options.UseBackColor = true;
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(544, 274);
        ControlBox = false;
        Controls.Add(ignoreButton_lngi);
        Controls.Add(okButton_lngi);
        Controls.Add(fixButton_lngi);
        Controls.Add(cancelButton_lngi);
        Controls.Add(sendingInnerPanel_lngi);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "GdprFixForm";
        Padding = new Padding(4);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = Localization.StringDecoder.Decode("lTNT37UAQV8Pc1XcPGrFDvNYfebBC5bYwO743N79lVg=");
        Shown += new EventHandler(screen_lngi_Shown);
        sendingInnerPanel_lngi.ResumeLayout(false);
        ((ISupportInitialize)infoPicture_lngi).EndInit();
        ResumeLayout(false);
    }
}
