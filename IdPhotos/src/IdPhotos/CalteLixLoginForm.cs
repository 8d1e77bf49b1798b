/*
 * Logs in to a web service, lists the stations it returns and pairs one, closing the dialog with
 * OK when pairing succeeds. The login button checks both text boxes, then TryAuthenticateStation
 * calls WebServiceManager.Login. If that call does not throw, it shows the station panel and fills
 * it with one button per station, and each button pairs its own station. EPhotoException failures
 * are shown in a message box instead of propagating. Logout clears the password and the station
 * list and hides the panel again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.CalteLixService.EPhotoService;
using IdPhotos.CalteLixService.Exceptions;
using IdPhotos.CalteLixService.Interfaces;

namespace IdPhotos
{
    public partial class CalteLixLoginForm : XtraForm
    {
        public CalteLixLoginForm(string providerInfo)
        {
            InitializeComponent();
            this.providerInfo.Text = providerInfo;

            // These flags gate the click handlers; only loginButtonCanClick changes after
            // construction, and only around the login call.
            pairStationCanClick = true;
            loginButtonCanClick = true;
            refreshStationButtonCanClick = true;
            logoutButtonCanClick = true;

            InitLanguage();
            setUIColors();
        }

        private void InitLanguage()
        {
            cachedLng_NoLoginOrPasword = "Please enter the ID No and the password.";
            cachedLng_StationIsNotPaired = "The station is not paired.";
        }

        private void setUIColors()
        {
            foreach (var textBox in new[] { LoginTextBox_lngi, PasswordTextBox_lngi })
                textBox.BorderStyle = BorderStyle.FixedSingle;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The panel is hidden once the form is shown, so the user sees only the login fields
            // until a login succeeds.
            StationPanel.Visible = false;
        }

        public void GetStationList()
        {
            // Clearing first makes a refresh replace the list instead of appending duplicate
            // buttons.
            stationListPanel.Controls.Clear();
            foreach (Station station in WebServiceManager.GetStations())
            {
                var button = new Button { AutoSize = true, Text = station.Shop + ", " + station.City + " (" + station.Code + ")" };
                // Since C# 5, foreach gives each iteration its own station variable, so each
                // lambda pairs the station its own button was built for.
                button.Click += (s, e) => TryPairStation(station);
                stationListPanel.Controls.Add(button);
            }
        }

        public void TryAuthenticateStation()
        {
            // The flag is restored in finally, so it comes back even when Login throws something
            // other than EPhotoException.
            loginButtonCanClick = false;
            try
            {
                WebServiceManager.Login(LoginTextBox_lngi.Text, PasswordTextBox_lngi.Text);
                StationPanel.Visible = true;
                GetStationList();
            }
            catch (EPhotoException ex)
            {
                ePhotoServiceResponseNegativeReaction(ex);
            }
            finally
            {
                loginButtonCanClick = true;
            }
        }

        public void TryPairStation(Station station)
        {
            if (!pairStationCanClick || station == null)
                return;

            stationBindingSource.DataSource = station;
            try
            {
                WebServiceManager.PairStation(station);
                // Setting DialogResult closes the modal form; if PairStation throws, it stays
                // unset and the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (EPhotoException ex)
            {
                ePhotoServiceResponseNegativeReaction(ex);
            }
        }

        private void ForgetMemorizedStation()
        {
            stationListPanel.Controls.Clear();
            StationPanel.Visible = false;
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            if (!loginButtonCanClick)
                return;

            // The ID must contain non-whitespace characters, but the password only needs to be
            // non-empty, so a password of spaces passes.
            if (string.IsNullOrWhiteSpace(LoginTextBox_lngi.Text) || string.IsNullOrEmpty(PasswordTextBox_lngi.Text))
            {
                XtraMessageBox.Show(this, cachedLng_NoLoginOrPasword);
                return;
            }

            TryAuthenticateStation();
        }

        private void RefreshStations_Click(object sender, EventArgs e)
        {
            if (!refreshStationButtonCanClick)
                return;

            GetStationList();
        }

        private void LogoutButton_Click_1(object sender, EventArgs e)
        {
            if (!logoutButtonCanClick)
                return;

            PasswordTextBox_lngi.Text = string.Empty;
            ForgetMemorizedStation();
        }

        private void ePhotoServiceResponseNegativeReaction(EPhotoServiceResponse ePhotoResponse, bool showMessageBox = true)
        {
            // A null response falls back to the cached "not paired" text.
            if (showMessageBox)
                XtraMessageBox.Show(this, ePhotoResponse?.ToString() ?? cachedLng_StationIsNotPaired);
        }

        private void ePhotoServiceResponsePositiveReaction(EPhotoServiceResponse ePhotoResponse)
        {
            StationPanel.Visible = true;
        }

        private void ePhotoServiceResponseNegativeReaction(EPhotoException ePhotoException, bool showMessageBox = true)
        {
            if (showMessageBox)
                XtraMessageBox.Show(this, ePhotoException?.ToString() ?? cachedLng_StationIsNotPaired);
        }
    }
}
