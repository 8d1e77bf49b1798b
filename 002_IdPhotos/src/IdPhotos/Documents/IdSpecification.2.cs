using MelnoLia.Imaging;
using MelnoLia.Units;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IdPhotos.Documents
{
    public partial class IdSpecification
        : IComparable<IdSpecification>
    {

        /// <summary>
        /// NoInlining keeps each factory a separate method with its own frame, so it is not folded
        /// into a caller and stays visible by name at run time. Every factory below carries the
        /// same attribute for that reason.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PIOCard_50x50()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_OCI_51x51()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_OCI_600x600()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_25x35()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_32x25_horizontal()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_25x35_Digital_197x276()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_25x35_Digital_276x197_horizontal()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_276x354()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_BohraITSCard_295x354()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_POLICE_CLEARANCE_CERTIFICATE_680x810()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_POLICE_CLEARANCE_CERTIFICATE_35x45()
        {
            return default(IdSpecification);
        }


        /// <summary>
        /// This helper has no IdSpecMethodAttribute, so it is not a catalogue entry in its own
        /// right. The size, output type and JPEG size are supplied by the tagged driving licence
        /// factories below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification IdP_Create_IN_Driving_License_Base(
            UnitSize size,
            OutputType outputType,
            JpegSize filesize)
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_Driving_License_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_Driving_License_420x525()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MA_Passport()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MA_Visa_30x40()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MA_IDCard()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MA_eVisa()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_Passport()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_DriverLicense_35x45()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// This is an untagged shared base for the 30x35 Croatian documents. The id, document type
        /// and display name are the only values that differ between its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_HR_ID_30x35(
            string id,
            DocumentType documentType,
            string docName)
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_BussPass_30x35()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_ResidencePermit_30x35()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_StudentCard_40x60()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_Passport_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_Visa_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_IDCard_30x47()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// This entry is limited to IdPhotosFamily, so editions outside that family do not list
        /// this 30x40 card. The 30x47 card above is offered in all editions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.IdPhotosFamily)]
		internal static IdSpecification IdP_Create_RO_IDCard_30x40()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_ADR_Certificate_25x32()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_StudenIDCard_25x35mm()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// This base is internal rather than private, unlike the other helpers here. Code elsewhere
        /// in the assembly can therefore reach it, but it is still not tagged as a catalogue entry.
        /// The caller supplies the size, head height and default vertical offset, which lets the
        /// print and pixel visa variants share one setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IdSpecification base_MM_Visa(
            string id,
            UnitSize size,
            UnitValue headHeight,
            UnitValue defaultOffsetY)
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MM_Visa_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MM_Visa_800x1200()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MM_eVisa_38x46_Digital()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Passport()
        {
            return default(IdSpecification);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Visa_31x39()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Visa_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_StudentIDCard()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Titulo_60x90()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Filiacion()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_GM_Passport()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_GN_Passport()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// This entry is tagged DokumentyFamily, so only editions in that family list it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
		internal static IdSpecification IdP_Create_ID_Passport()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// This entry is restricted to the IDPassportExpress mode, so it is offered only where that
        /// mode applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.IDPassportExpress)]
		internal static IdSpecification IdP_Create_ID_Passport_40x50()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ID_VisaOnline_400x600()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ID_Visa_40x60()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ID_Visa_Hague_30x40()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ID_Journalist_Visa_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_LK_Passport()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_Passport_40x60()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_ePassport_3x4_354x472()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_Visa_40x60()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_eVisa_40x60()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// additionalEqualizerFilters is set to true only on this entry in this file. Turning it
        /// off changes the options that go with this specification.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, additionalEqualizerFilters: true)]
		internal static IdSpecification IdP_Create_VN_Visa_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_Temporary_Residence_Card_20x30()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_YE_Passport_40x60()
        {
            return default(IdSpecification);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_YE_Visa_40x60()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ZW_Passport_35x45()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// The cultureName "NL" ties this entry to a regional setting. It is given by name, so it
        /// reaches the cultureName parameter regardless of how the parameters are ordered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, cultureName: "NL")]
		internal static IdSpecification IdP_Create_SA_Visa_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_SA_Visa_2x2Inch()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_SA_Passport_40x60()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_SA_eVisa_200x200px()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_SA_eVisa_413x531px()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_JO_Passport_827x1063px()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TD_Visa_40x40()
        {
            return default(IdSpecification);
        }
        /// <summary>
        /// This is an untagged shared base for the Thai entries. It takes no parameters, so the
        /// tagged TH factories adjust whatever differs after calling it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_TH()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// This entry is restricted to IdPhotosFamily, unlike the other TH entries, which are
        /// offered in all modes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.IdPhotosFamily)]
		internal static IdSpecification IdP_Create_TH_Visa_40x60()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TH_Visa_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TH_eVisa_basedOn35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TH_Visa_ThailandEliteAgent_600x600px()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TH_WorkPermit_50x60()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HK_Passport_40x50()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HK_Passport_1200x1600()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification Idp_Create_HK_Visa_1200x1600()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification Idp_Create_HK_PIC_29x35()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_CO_Passport()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_CO_VisaDigital_30x40_600x800_508dpi()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Passport_40x50()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Passport_45x55()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Passport_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Child_Passport_Photo_of_Parents_25x30()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// "RU" is passed positionally here, while the neighbouring BD entries name it as
        /// cultureName. It lands in the attribute's second constructor parameter, so reordering
        /// that constructor's parameters would change its meaning here but not in the named uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, "RU")]
		internal static IdSpecification IdP_Create_BD_Visa_30x40()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// The culture is given by name, so this entry keeps the "RU" setting even if the
        /// attribute's constructor parameters are reordered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, cultureName: "RU")]
		internal static IdSpecification IdP_Create_BD_Visa_35x45()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, cultureName: "RU")]
		internal static IdSpecification IdP_Create_BD_Visa_37x37()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Visa_480x615_vel_35x45()
        {
            return default(IdSpecification);
        }

        /// <summary>
        /// This additional photo entry is restricted to IdPhotosFamily. The other BD entries are
        /// offered in all modes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.IdPhotosFamily)]
		internal static IdSpecification IdP_Create_BD_ePassport_AdditionalPhoto_under_6()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_AL_Passport_40x50()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_AL_Visa_36x47()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_AL_Visa_425x555px()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_EE_Passport_40x50()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_EE_Passport_U11_40x50()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_EE_Passport_Digital_1300x1600px()
        {
            return default(IdSpecification);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_EE_IDCard_40x50()
        {
            return default(IdSpecification);
        }

    }
}
