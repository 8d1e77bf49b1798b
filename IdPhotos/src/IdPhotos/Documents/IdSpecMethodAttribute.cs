/*
 * Attribute carrying availability settings for a photo format: program modes, UI languages that
 * enable or disable it, beta and legancy flags, and licence serial-number and dealer lists. It
 * also holds flags for manual crop, extra equalizer filters and custom size. All values are fixed
 * by the constructor through private setters, so they cannot change after construction. The class
 * has no access modifier, so it is internal to its assembly.
 */
using System;
using System.Management;

namespace IdPhotos.Documents
{
    class IdSpecMethodAttribute : System.Attribute
    {
        #region Members

        private ProgramModes programModes;
        private string uiLangEnabled;
        private string uiLangDisabled;
        private bool betaFormat;
        private bool legancyFormat;
        private string[] licSNumbersEnabled;
        private string[] licDealersEnabled;
        #endregion

        #region Constructors
        /// <summary>
        /// Every argument is optional: by default the format is offered in all modes, with no
        /// language or licence restriction and not flagged beta or legancy. showCountries,
        /// cultureName and lang name the UI languages that enable the format, as uiLangEnabled does;
        /// hideCountries those that disable it, as uiLangDisabled does.
        /// </summary>
        public IdSpecMethodAttribute(ProgramModes programModes = ProgramModes.All, string uiLangEnabled = null, string uiLangDisabled = null, bool betaFormat = false, bool legancyFormat = false, string[] licSNumbersEnabled = null, string[] licDealersEnabled = null,
            bool requireManualCrop = false, bool additionalEqualizerFilters = false, bool hasCustomSize = false,
            string showCountries = null, string hideCountries = null, string cultureName = null, string lang = null)
        {
            this.ProgramModes = programModes;
            // Takes the first non-null of the four, so if both showCountries and lang are passed,
            // lang is ignored.
            this.UILangEnabled = uiLangEnabled ?? showCountries ?? cultureName ?? lang;
            // hideCountries is used only when uiLangDisabled is null.
            this.UILangDisabled = uiLangDisabled ?? hideCountries;
            this.RequireManualCrop = requireManualCrop;
            this.AdditionalEqualizerFilters = additionalEqualizerFilters;
            this.HasCustomSize = hasCustomSize;
            this.BetaFormat = betaFormat;
            this.LegancyFormat = legancyFormat;
            // Arrays are stored by reference, not copied, so later changes by the caller show
            // through these properties.
            this.LicSNumbersEnabled = licSNumbersEnabled;
            this.LicDealersEnabled = licDealersEnabled;
        }
        #endregion

        #region Properties
        public ProgramModes ProgramModes
        {
            get { return programModes; }
            private set { programModes = value; }
        }
        public string UILangEnabled
        {
            get { return uiLangEnabled; }
            private set { uiLangEnabled = value; }
        }
        public string UILangDisabled
        {
            get { return uiLangDisabled; }
            private set { uiLangDisabled = value; }
        }
        public bool BetaFormat
        {
            get { return betaFormat; }
            private set { betaFormat = value; }
        }
        public bool LegancyFormat
        {
            get { return legancyFormat; }
            private set { legancyFormat = value; }
        }
        public string[] LicSNumbersEnabled
        {
            get { return licSNumbersEnabled; }
            private set { licSNumbersEnabled = value; }
        }
        public string[] LicDealersEnabled
        {
            get { return licDealersEnabled; }
            private set { licDealersEnabled = value; }
        }
        /// <summary>
        /// Auto-properties with hidden backing fields, unlike the members above.
        /// </summary>
        public bool RequireManualCrop { get; private set; }
        public bool AdditionalEqualizerFilters { get; private set; }
        public bool HasCustomSize { get; private set; }
        #endregion

    }
}
