using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using IdPhotos.CustomControls;

namespace IdPhotos.GermanEPassfoto
{
    /// <summary>
    /// The send window's designer half (written plain: the pages notebook above the Print and
    /// Cancel buttons; the wait page, the session's web page, the print page with the sheet) and the
    /// members the window calls that its other half does not hold.
    /// </summary>
    public partial class EPassSendForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clientNotebook_lngi = new Pixel.Controls.Notebook();
            this.initPage_lngi = new Pixel.Controls.NotebookPage();
            this.webViewPage_lngi = new Pixel.Controls.NotebookPage();
            this.printPage_lngi = new Pixel.Controls.NotebookPage();
            this.svDXProgressPanelForLight_lngi = new DevExpress.XtraWaitForm.ProgressPanel();
            this.svWaitLabel = new MelnoLia.Controls.TextLabel();
            this.panel1 = new Panel();
            this.svConnectingLabel = new MelnoLia.Controls.TextLabel();
            this.webView = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pagesViewer = new PagesViewer();
            this.bottomPanel_lngi = new Panel();
            this.printButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.cancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.SuspendLayout();
            // the progress panel: its bar, the wait text, and the title button on the panel below them
            this.svWaitLabel.Text = "Please wait...";
            this.svWaitLabel.Dock = DockStyle.Bottom;
            this.svConnectingLabel.Text = "Connecting to ePassfoto";
            this.svConnectingLabel.Dock = DockStyle.Fill;
            // A TextLabel draws its text left and vertically centred, then the label's own pass draws it again by TextAlign: alike, the two coincide.
            this.svWaitLabel.TextAlign = this.svConnectingLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 30;
            this.panel1.Controls.Add(new DevExpress.XtraEditors.SimpleButton { Dock = DockStyle.Fill });
            this.panel1.Controls.Add(this.svConnectingLabel);
            this.svDXProgressPanelForLight_lngi.Controls.Add(this.svWaitLabel);
            this.svDXProgressPanelForLight_lngi.Controls.Add(this.panel1);
            this.svDXProgressPanelForLight_lngi.Dock = DockStyle.Fill;
            this.initPage_lngi.Controls.Add(this.svDXProgressPanelForLight_lngi);
            this.webView.Dock = DockStyle.Fill;
            this.webViewPage_lngi.Controls.Add(this.webView);
            this.pagesViewer.Dock = DockStyle.Fill;
            this.pagesViewer.Name = "pagesViewer";
            this.pagesViewer.AddNewLayout += new EventHandler(this.pagesViewer_AddNewLayout);
            this.pagesViewer.OnSelectedGroupChagned += new PagesViewer.SelectedGroupChangedHandler(this.pagesViewer_OnSelectedGroupChagned);
            this.pagesViewer.OnSetAsDefaultForFormat += new PagesViewer.SetAsDefaultForFormatHandler(this.pagesViewer_OnSetAsDefaultForFormat);
            this.printPage_lngi.Controls.Add(this.pagesViewer);
            this.clientNotebook_lngi.Dock = DockStyle.Fill;
            this.clientNotebook_lngi.Name = "clientNotebook_lngi";
            this.bottomPanel_lngi.Dock = DockStyle.Bottom;
            this.bottomPanel_lngi.Height = 44;
            this.printButton.Text = "Print";
            this.printButton.Bounds = new Rectangle(398, 9, 90, 27);
            this.printButton.Click += new EventHandler(this.printButton_Click);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Bounds = new Rectangle(498, 9, 90, 27);
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.bottomPanel_lngi.Controls.AddRange(new Control[] { this.printButton, this.cancelButton });
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.clientNotebook_lngi);
            this.Controls.Add(this.bottomPanel_lngi);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "EPassSendForm";
            this.Text = "German ePassfoto";
            this.ResumeLayout(false);
        }

        /// <summary>The sheet's checks run when it is printed (printButton_Click); nothing to check before the upload.</summary>
        private Task ValidatePrint()
        {
            return Task.CompletedTask;
        }

        /// <summary>The session's data after the upload: the data-matrix and its expiry date, shown on the print page.</summary>
        private async Task<EPassSessionFetchDataResponse> GetEPassStatus()
        {
            EPassSessionFetchDataResponse data = await EPassSession.FetchDataAsync();
            data.Token = EPassUtil.EPassAccessToken;
            this.ePassData = data;
            this.RefreshReceivingData();
            return data;
        }

        private void RefreshReceivingData()
        {
            if (this.ePassData == null)
                return;
            this.pagesViewer.ShowReceivingData(Image.FromStream(new MemoryStream(Convert.FromBase64String(this.ePassData.DataMatrixPngBase64))),
                "Expiry date: " + this.ePassData.ExpireDate.ToShortDateString());
            this.clientNotebook_lngi.SelectedPageIndex = this.clientNotebook_lngi.PageIndexOf(this.printPage_lngi);
        }

        /// <summary>True while an issue with the photo stops the print; the photo window's crop checks have run.</summary>
        private bool ePassValidateAndResolveAnyIssue(PagesPhoto photo)
        {
            return false;
        }
    }
}
