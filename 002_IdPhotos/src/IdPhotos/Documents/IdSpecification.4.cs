using System;
using System.Linq;
using MelnoLia.Units;
using MelnoLia.Imaging;
using System.Runtime.CompilerServices;

namespace IdPhotos.Documents
{
    /// <summary>
    /// Zawiera kompletny zestaw informacji o konkretnym rodzaju dokumentu.
    /// </summary>
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        #region Create method

        /// <summary>
        /// Every factory here returns null, so anything that calls one must treat a null result as
        /// "no specification" and not dereference it. NoInlining stops the JIT from inlining the
        /// method, so each factory stays a separate call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GH_Passport_35x45_digital()
        {
            // Returning null means this document type yields no specification object, whatever
            // program mode it is tagged with.
            return null;
        }

        /// <summary>
        /// Dokument: Ghana Visa/Residence Permit
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GH_Visa_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GH_Visa_600x600()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LR_Passport_44x51()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LR_Passport_Digital_44x51_400dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LR_Visa_44x51()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TN_Passport_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GY_Passport_30x40()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GY_Visa_30x40()
        {
            return null;
        }



        /// <summary>
        /// Base
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_ET_PassVisaID_30x40()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_ET_DiplomaticVisa_30x40()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_ET_eVisa_2x2Inch_digital()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_ET_IDCard_30x40()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_HU_Visa_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_AM_Passport_35x45()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_AM_eVisa_6000x6000()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_QA_Visa_38x48()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_QA_Visa_35x48()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_QA_VisaHayya_720x961()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_QA_StudentPhoto_1_75x2Inch()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_KG_Visa_40x60()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TV_Passport_2x15Inch()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TZ_eVisa_600x600px()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TZ_Passport_40x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TZ_Passport_40x45_digital()
        {
            return null;
        }

        /// <summary>
        /// Base
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_LA_PassVisa_40x60(string id, DocumentType docType, string docName)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LA_Passport_40x60()
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LA_eVISA_152x227()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LA_VISA_50x50()
        {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TT_Passport_31x41()
        {

            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_CY_Passport_40x50()
        {

            return null;

        }

        /// <summary>
        /// This factory is public, while its neighbours are internal. Its visibility differs, but
        /// like them it returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        public static IdSpecification IdP_Create_DO_Passport_2x2Inch_900x900px()
        {

            return null;

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        public static IdSpecification IdP_Create_DO_Passport_51x51_France()
        {


            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_DO_VISA_40x50()
        {
            return null;
        }




        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_20x30()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_15x24()
        {

            return null;


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_18x24()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_25x25()
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_24x26()
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_3x3()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_50x40()
        {
            return null;


        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_4x5()
        {
            return null;


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_35x45()
        {
            return null;


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_45x60()
        {



            return null;



        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_60x60()
        {




            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_50x70()
        {

            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_70x90()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_89x127()
        {

            return null;



        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_102x152()
        {

            return null;



        }


        /// <summary>
        /// The base_PL_* builders below are private helpers without IdSpecMethod. Each returns null
        /// for every argument combination, including the optional ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_PassDow2015(string id, string documentName, DocumentType documentType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_Dow2017(string id, string documentName, DocumentType documentType, Age age = Age.Adult, bool ovalFaceMask = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_DowDigital2017(string id, string documentName, DocumentType documentType, Age age = Age.Adult, bool ovalFaceMask = false, bool hq = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_BiometricGovStandard(string id, string documentName, DocumentType documentType, bool disableExport = false, string customRequirments = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_BiometricGovStandardDigital(string id, string documentName, DocumentType documentType, string customRequirments = null, bool hq = false, bool showDPIandMMSize = true)
        {
            return null;
        }

        /// <summary>
        /// The defaults are a head height of 0.75 and a vertical offset of 0.06, both given as
        /// fractions. They apply only when a caller omits them, and they have no effect on the null
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_PassDowLike(string id, UnitSize size, string documentName, DocumentType documentType, bool disableExport = false, double headHeightProc = 0.75, double defaultOffsetYProc = 0.06, string customRequirments = null)
        {
            return null;
        }


        /// <summary>
        /// mmSizeRoundFormat defaults to "0", a whole-number format string. The method returns null
        /// before any parameter is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_PassDowLikeDigital(string id, UnitSize size, string documentName, DocumentType documentType, JpegSize maxFileSize, OutputType outputType = OutputType.JpgFile, double headHeightProc = 0.75, double defaultOffsetYProc = 0.06, bool showDPIandMMSize = true, string customRequirments = null, string mmSizeRoundFormat = "0")
        {

            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_StudentID(string id, UnitSize size, string university, double headHeigtProc, double defaultOffsetYProc, bool isEqualToRegularID = false, string customRequirments = null)
        {

            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_DigitStudentID(string id, UnitSize size, string university, double headHeigtProc, double defaultOffsetYProc, JpegSize maxFileSize, bool showDPIandMMSize = true, string customRequirments = null)
        {
            return null;
        }

        /// <summary>
        /// The inner (0.7) and outer (0.8) head-height fractions default to an inner bound below
        /// the outer one. maxFileSize defaults to default(JpegSize).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_DigitStudentID_DoublePresitionMask(string id, UnitSize size, string university, double innerHeadHeigtProc = 0.7, double outerHeadHeigtProc = 0.8, double defaultOffsetYProc = 0.05, JpegSize maxFileSize = default, bool showDPIandMMSize = true, string customRequirments = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_ELegitymacja_Digital(string id, UnitSize size, string variant = null, double headHeigtProc = 0.75, double defaultOffsetYProc = 0.06, JpegSize fileSize = default, bool showDPIandMMSize = true, string customRequirments = null)
        {

            return null;
        }

        /// <summary>
        /// headHeigtProc is nullable and defaults to null, separate from the inner and outer
        /// fractions. The result is null either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_ELegitymacja_Digital_DoublePresitionMask(string id, UnitSize size, string variant = null, double innerHeadHeigtProc = 0.7, double outerHeadHeigtProc = 0.8, double defaultOffsetYProc = 0.06, JpegSize fileSize = default, bool showDPIandMMSize = true, string customRequirments = null, double? headHeigtProc = null)
        {

            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_ELegitymacja_Printable(string id, UnitSize size, string variant = null, double headHeigtProc = 0.75, double defaultOffsetYProc = 0.06, string customRequirments = null)
        {

            return null;
        }

        /// <summary>
        /// Width and height are taken as decimal here, unlike the UnitSize parameter the other base
        /// builders use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_NurseID(decimal width, decimal height, double headHeightProc = 0.75)
        {
            return null;
        }



        /// <summary>
        /// The Dok_Create_* and IdP_Create_* factories share the same attributes and signature
        /// shape. Their prefix alone does not change how they behave here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport2015()
        {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport2015_Children_U11()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport2015_Babies_U5()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport_ChildrenU12_Elect_781x1004px()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport_BabiesU5_Elekt_781x1004px()
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2017()
        {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2017_ChildrenU11()
        {

            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2017_ChildrenU5()
        {

            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID_Elect_492x633()
        {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID_ChildrenU11_Elect_492x633()
        {

            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2015_BabiesU5_Elekt_492x633()
        {

            return null;

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID_Elect_827x1063()
        {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID_ChildrenU11_Elect_827x1063()
        {

            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2015_BabiesU5_Elekt_827x1063()
        {

            return null;
        }


        #region Dokumenty

        /// <summary>
        /// Factories from here through the BlueCard entry are mostly tagged
        /// ProgramModes.DokumentyFamily rather than ProgramModes.All. The exceptions are the CUKR
        /// and KartaRezydentaUE entries, which use All.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_PL_PESEL_Ukraina()
        {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_PESEL_Ukraina_ChildrenU11()
        {
            return null;

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_PESEL_Ukraina_U5()
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_PL_WizaKrajowa_35x45()
        {
            return null;

        }




        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_PL_KartaPolaka_35x45()
        {

            return null;

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_PL_KartaRezydenta_35x45()
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_RadcaPrawnyIAplikancka()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ResidencePermit_35x45()
        {

            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ResidencePermit_684x883()
        {

            return null;
        }


        /// <summary>
        /// This entry is tagged ProgramModes.All even though it sits inside the Dokumenty region.
        /// Moving it or retagging it changes which mode it is listed under, not what it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ResidencePermit_CUKR_684x883()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ResidencePermit_CUKR_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_KartaRezydentaUE_684x883()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_Polski_Dokument_podrozy_dla_cudzoziemca_35x45()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_BlueCardEU_35x45()
        {
            return null;
        }



        #endregion
        #endregion
    }

}
