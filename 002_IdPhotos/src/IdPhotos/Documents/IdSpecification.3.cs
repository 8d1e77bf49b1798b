using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.Documents
{
    // Tato třída drží definici jednoho konkrétního dokumentu, pro který fotografujeme a tiskneme zdjęcie
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        #region IdSpecifications by ID

        #region Kazachstan
        /// <summary>
        /// Each factory carries NoInlining so that it stays a separate method at run time and is
        /// not merged into its caller. Keep the attribute on new factories.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_ER_Passport_35x45()
        {
            return null;
        }

        /// <summary>
        /// This is a shared builder for Kazakh paper documents and carries no IdSpecMethod. The
        /// head heights default to 0.7 (inner) and 0.8 (outer), the age defaults to Adult, and eye
        /// level, export and percentage head measurements all default to off, so callers only pass
        /// what differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_KZ_IDPhoto(string id, string documentName, DocumentType documentType, decimal innerHeadHeightProc = 0.7M, decimal outerHeadHeightProc = 0.8M,
            Age age = Age.Adult, bool enableEyeLevel = false, bool enableExport = false , bool headMesurmentsAsProc = false)
        {
            return null;
        }

        /// <summary>
        /// This is the digital counterpart of base_KZ_IDPhoto and takes the same head height and
        /// age defaults. It has no export or percentage head measurement switches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_KZ_IDPhoto_Digi(string id, string documentName, DocumentType documentType, decimal innerHeadHeightProc = 0.7M, decimal outerHeadHeightProc = 0.8M,
            Age age = Age.Adult, bool enableEyeLevel = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Visa_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Visa_413x531()
        {
            return null;
        }

        /// <summary>
        /// This is the only factory here whose IdSpecMethod names a program mode
        /// (ProgramModes.DokumentyFamily). Every other factory uses the attribute without arguments
        /// or with country lists only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_KZ_Paszport_60x90()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Adult_Passport_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Children_Passport_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Adult_Passport_413x531()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Children_Passport_413x531()
        {
            return null;
        }
        #endregion

        #region J.Korea
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KR_Passport_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KR_Passport_413x531()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KR_eVISA_413x531()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KR_KETA_VISA_413x531()
        {
            return null;
        }
        #endregion

        #region Chile
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_CL_Passport()
        {
            return null;
        }
        #endregion

        #region Syria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_SY_Passport_40x40()
        {
            return null;
        }
        #endregion

        #region Cambodia
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KH_Passport_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KH_Visa_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KH_Visa_40x60()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KH_VisaOnline_400x600()
        {
            return null;
        }
        #endregion

        #region USA
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_Visa_37x52()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_Visa_2x2_inch()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_Passport_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_Passport_413x531()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_eVisa_413x531()
        {
            return null;
        }
        #endregion

        #region Nicaragua
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NI_Passport_40x50()
        {
            return null;
        }
        #endregion

        #region Nigeria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NG_Passport_35x45()
        {
            return null;
        }
        #endregion

        #region Nigeria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NG_Passport_600x800()
        {
            return null;
        }
        #endregion

        #region Nigeria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NG_Visa_35x45()
        {
            return null;
        }
        #endregion

        #region Nigeria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NG_eVisa_600x600()
        {
            return null;
        }
        #endregion

        #region New Zealand
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Passport_1800x2400px()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_ChildPassport_1800x2400px()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Visa_1500x2000px()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Passport_35x45_V2()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_ChildPassport_35x45()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Visa_35x45()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_HANZ_35x45()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_DriverLicence_35x45()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Firearms_35x45()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Firearms_1800x2400px()
        {
            return null;
        }
        #endregion

        #region Jamaica
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_JM_Passport_35x45()
        {
            return null;
        }
        #endregion

        #region Singapore
        /// <summary>
        /// This is a shared Singapore builder with no IdSpecMethod, unlike the SG factories below
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification create_base_SG_Passport()
        {
            return null; 
        }
        #endregion

        #region Malta
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_MT_Passport()
        {
            return null;
        }
        #endregion

        #region Maroco
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_MR_eVisa_480x640()
        {
            return null;
        }
        #endregion

        #region Malawi
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_MW_Passport_35x45mm()
        {
            return null;
        }
        #endregion

        #region Singapore
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_SG_Passport_400x514()
        {
            return null;
        }
        #endregion

        #region Singapore
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_SG_Passport_35x45()
        {
            return null;
        }
        #endregion

        #region Argentina
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AR_Passport_40x40()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AR_Visa_40x40mm()
        {
            return null;
        }
        #endregion

        #region Pakistan
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PK_VISA_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PK_Visa_35x45_Digital()
        {
            return null;
        }
        #endregion

        #region Angola
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AO_Visa()
        {
            return null;
        }
        #endregion

        #region Iran
        /// <summary>
        /// This entry is hidden for NL and AU. Those two regions get their own Iranian passport
        /// entries instead (35x45 NL_ONLY and 40x60 AU_ONLY). If one of these country lists
        /// changes, change the matching entry as well so that no region gets two Iranian passport
        /// variants or none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(hideCountries: "NL,AU")]
        internal static IdSpecification IdP_Create_IR_Passport_30x40()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IR_PassportOnline_400x600()
        {
            return null;
        }

        /// <summary>
        /// This visa is hidden only for NL, which gets IdP_Create_IR_Visa_35x45_NL_ONLY instead. AU
        /// still sees this entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(hideCountries: "NL")]
        internal static IdSpecification IdP_Create_IR_Visa_30x40()
        {
            return null;
        }

        /// <summary>
        /// This entry is shown only for NL and pairs with the NL entry in hideCountries on
        /// IdP_Create_IR_Passport_30x40.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "NL")]
        internal static IdSpecification IdP_Create_IR_Passport_35x45_NL_ONLY()
        {
            return null;
        }

        /// <summary>
        /// This entry is shown only for NL and pairs with the NL entry in hideCountries on
        /// IdP_Create_IR_Visa_30x40.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "NL")]
        internal static IdSpecification IdP_Create_IR_Visa_35x45_NL_ONLY()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IR_VisaOnline_400x600()
        {
            return null;
        }

        /// <summary>
        /// This entry is shown only for AU and pairs with the AU entry in hideCountries on
        /// IdP_Create_IR_Passport_30x40.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "AU")]
        internal static IdSpecification IdP_Create_IR_Passport_40x60_AU_ONLY()
        {
            return null;
        }

        /// <summary>
        /// This is the only public factory in this part of the class. All the others are internal
        /// or private.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        public static IdSpecification IdP_Create_IR_Passport_2x2Inch()
        {
            return null;
        }
        #endregion

        #region Portugal
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PT_Passport_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PT_Visa_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PT_IDCard_32x32()
        {
            return null;
        }
        #endregion

        #region Iraq
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IQ_Passport_35x45()
        {
            return null;
        }
        #endregion

        #region Iraq
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IQ_Passport_827x1063()
        {
            return null;
        }
        #endregion

        #region Iraq
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IQ_eVisa_600x600()
        {
            return null;
        }
        #endregion

        #region Iceland
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IS_Passport_35x45()
        {
            return null;
        }
        #endregion

        #region Kenya
        /// <summary>
        /// This Kenyan factory is private while still marked with IdSpecMethod. The same holds for
        /// the other Kenyan digital and eCitizen entries, the UAE visas and the Nepal digital visa.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_KE_VisaDigital_207x207px()
        {
            return null;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_KE_VisaDigital_500x500px()
        {
            return null;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_KE_Visa_55x55()
        {
            return null;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_KE_eCitizen_600x600px()
        {
            return null;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KE_Passport_embassy_Tokyo_35x45mm()
        {
            return null;
        }
        #endregion

        #region Kenya

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KE_Passport_2x25in()
        {
            return null;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KE_Passport_embassy_Stockholm_2x2in()
        {
            return null;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KE_eTA_207x207px()
        {
            return null;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_AE_Visa_43x55()
        {
            return null;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_AE_Visa_43x55_digital_300dpi()
        {
            return null;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AE_eVisa_Golden_Residency_600x600px()
        {
            return null;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AE_Passport_35x45mm()
        {
            return null;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AE_Passport_413x531px()
        {
            return null;
        }
        #endregion

        #region Azerbaijan
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AZ_Visa_30x40()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AZ_Visa_35x45()
        {
            return null;
        }
        #endregion

        #region Nepal
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_NP_VisaDigital_450x450px()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NP_Visa_38x380()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NP_Passport_35x45()
        {
            return null;
        }
        #endregion

        #region Libanon
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_LB_Passport_35x45()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_LB_Visa_35x45()
        {
            return null;
        }
        #endregion

        #region Bahamas
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_BS_Bahamas_Maritime_Authority_35x45_150dpi()
        {
            return null;
        }
        #endregion

        #region Cameroon

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_CM_Visa_35x45()
        {
            return null;
        }

        /// <summary>
        /// This entry is shown only for NL. Without the showCountries restriction, the 40x50 and
        /// 40x40 Cameroon passports would both appear in every region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "NL")]
        internal static IdSpecification IdP_Create_CM_Passport_40x50()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "NL")]
        internal static IdSpecification IdP_Create_CM_Passport_40x40()
        {
            return null;
        }
        #endregion

        #region Ghana
        /// <summary>
        /// This is a shared Ghana builder with no IdSpecMethod. Unlike the Kazakh builders, export
        /// defaults to on here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_GH_PaperID(string id, DocumentType documentType, string docName, bool enableExport = true)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_GH_Passport_35x45()
        {
            return null;
        }
        #endregion
        #endregion
    }
}
