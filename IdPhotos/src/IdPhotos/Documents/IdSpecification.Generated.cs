/*
 * Builds the catalogue of ID-photo document specifications, grouped in regions by country. Every
 * method returns a freshly constructed IdSpecification with an id string, a DocumentType, display
 * text looked up by key through PTLang.GetText, a size in millimetres, inches or pixels, and a
 * fifth numeric constructor argument, then fills FaceHeightProc and TopOffsetProc as fractions of
 * the photo height. Methods tagged with IdSpecMethod and a ProgramModes set are the entries;
 * untagged helpers hold settings that several entries share. Entries call a helper first and then
 * assign fields on the returned object, so a later assignment such as PrintCount or IsBackground
 * replaces the helper's value. Job-application builders derive both fractions from a head height
 * and an RC share.
 */
using System;
using System.Linq;
using MelnoLia.Units;
using LengthUnit = MelnoLia.Units.Unit;
using MelnoLia.Imaging;

namespace IdPhotos.Documents
{
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        #region France
        /// <summary>
        /// Built directly rather than through base_MD_PassAndID, so none of that helper's defaults
        /// apply. It passes 200 as the fifth constructor argument, where most entries pass 300, and
        /// sets PrintCount to 10.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_CF_Passport_EmbassyInFrance_40x40()
        {
            // TopOffsetProc is measured from the photo top down to the crown, so the half-height
            // face starts at 0.4 and ends a tenth above the bottom edge, as in the 45x45 format below.
            IdSpecification ret = new IdSpecification("FR_CF_PASSPORT_EMBASSY_IN_FRANCE_40x40", DocumentType.Passport, PTLang.GetText("FrenchEmbassyPassport40x40"), new UnitSize(40, 40, LengthUnit.Millimeter), 200);
            ret.FaceHeightProc = 0.5;
            ret.TopOffsetProc = 0.4;
            ret.PrintCount = 10;
            ret.IncreasePassportPhotoSize = true;
            return ret;
        }

        /// <summary>
        /// Uses the same face fractions as the 40x40 entry above, but with a 45x45 mm frame, 240 as
        /// the fifth constructor argument and a PrintCount of 24. In millimetres the face is 22.5
        /// mm tall and starts 18 mm down.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_CU_Passport45x45()
        {
            IdSpecification ret = new IdSpecification("FR_CU_PASSPORT_45x45", DocumentType.Passport, PTLang.GetText("UzbekPassport45x45"), new UnitSize(45, 45, LengthUnit.Millimeter), 240);
            ret.FaceHeightProc = 0.5;
            ret.TopOffsetProc = 0.4;
            ret.PrintCount = 24;
            ret.IncreasePassportPhotoSize = true;
            return ret;
        }
        #endregion France

        #region Germany
        /// <summary>
        /// Delegates to base_MD_PassAndID, which adds 300 as the fifth argument, PrintCount 6 and
        /// IncreasePassportPhotoSize. The face fills 0.8 of the 45 mm height (36 mm) below a 0.1
        /// offset (4.5 mm). The under-10 child, ID card, driving licence, plain EPassfoto,
        /// EPassfoto under-10 and other-ID entries pass the same size and fractions. They differ
        /// only in id, DocumentType, text key and, for EPassfoto, program modes.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_Passport()
        {
            return base_MD_PassAndID("DE_PASSPORT", DocumentType.Passport, PTLang.GetText("GermanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.8, 0.1);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_ChildPassport_Under10()
        {
            return base_MD_PassAndID("DE_CHILD_PASSPORT_UNDER10", DocumentType.Passport, PTLang.GetText("GermanChildPassportUnder10Years"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.8, 0.1);
        }

        /// <summary>
        /// For the under-6 child the face shrinks to 0.65 of the height while the offset grows to
        /// 0.25. The two fractions still sum to 0.9, as in the adult entry: a 29.25 mm face
        /// starting 11.25 mm down.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_ChildPassport_Under6()
        {
            return base_MD_PassAndID("DE_CHILD_PASSPORT_UNDER6", DocumentType.Passport, PTLang.GetText("GermanChildPassportUnder6Years"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.65, 0.25);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_IDCard()
        {
            return base_MD_PassAndID("DE_IDCARD", DocumentType.IDCard, PTLang.GetText("GermanIDCard"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.8, 0.1);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_DrivingLicense()
        {
            return base_MD_PassAndID("DE_DRIVING_LICENSE", DocumentType.IDCard, PTLang.GetText("GermanDrivingLicense"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.8, 0.1);
        }

        /// <summary>
        /// The three EPassfoto entries require an explicit union of four ProgramModes flags instead
        /// of ProgramModes.All. Their geometry matches the passport entries for the same age group.
        /// </summary>
        [IdSpecMethod(ProgramModes.IdPhotosNormal | ProgramModes.DokNormal | ProgramModes.DokEvderix | ProgramModes.DokForSolrinia), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_EPassfoto()
        {
            return base_MD_PassAndID("DE_EPASSFOTO", DocumentType.Passport, PTLang.GetText("EPassfoto35x45"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.8, 0.1);
        }
        [IdSpecMethod(ProgramModes.IdPhotosNormal | ProgramModes.DokNormal | ProgramModes.DokEvderix | ProgramModes.DokForSolrinia), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_EPassfoto_ChildrenUnder10()
        {
            return base_MD_PassAndID("DE_EPASSFOTO_CHILDREN_UNDER10", DocumentType.Passport, PTLang.GetText("EPassfoto35x45ChildrenUnder10"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.80, 0.1);
        }
        [IdSpecMethod(ProgramModes.IdPhotosNormal | ProgramModes.DokNormal | ProgramModes.DokEvderix | ProgramModes.DokForSolrinia), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_EPassfoto_ChildrenUnder6()
        {
            return base_MD_PassAndID("DE_EPASSFOTO_CHILDREN_UNDER6", DocumentType.Passport, PTLang.GetText("EPassfoto35x45ChildrenUnder6"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.65, 0.25);
        }

        /// <summary>
        /// The AOK entries use a larger face with a smaller offset, summing to 0.98. At 35x45 that
        /// is a 40.5 mm face starting 3.6 mm down; the 30x40 variant below gives a 36 mm face
        /// starting 3.2 mm down.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_AOK_Printable_35x45()
        {
            return base_MD_PassAndID("DE_AOK_PRINTABLE_35x45", DocumentType.Other, PTLang.GetText("AokPrintable35x45"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.9, 0.08);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_AOK_Printable_30x40()
        {
            return base_MD_PassAndID("DE_AOK_PRINTABLE_30x40", DocumentType.Other, PTLang.GetText("AokPrintable30x40"), new UnitSize(30, 40, LengthUnit.Millimeter), 0.9, 0.08);
        }

        /// <summary>
        /// Built in millimetres at 35x45 through the same helper and fractions as the printable AOK
        /// entry; only the id and text key differ.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_AOK_Digial()
        {
            return base_MD_PassAndID("DE_AOK_Digial", DocumentType.Other, PTLang.GetText("AokDigital"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.9, 0.08);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_OtherIDCards()
        {
            return base_MD_PassAndID("DE_OTHERIDCARDS", DocumentType.IDCard, PTLang.GetText("GermanOtherIDCards"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.8, 0.1);
        }

        /// <summary>
        /// Shared builder for the German job-application sizes. The id and display name are
        /// composed from the integer width and height, so any two callers with the same width and
        /// height get the same id, for example DE_JOBAPPLICATION_40x50. IsBackground and PrintCount
        /// are not set here; callers decide those.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_Base_JobApplication(int mmWidth, int mmHeight, int mmHeadHeight)
        {
            // The RC share comes from RC_DE_JobApplication evaluated for OutputType.SD_Printer,
            // whatever output is active. It is converted to double so the later arithmetic stays
            // in floating point.
            double RC = (double)RC_DE_JobApplication(mmWidth, mmHeight, mmHeadHeight, OutputType.SD_Printer);
            IdSpecification idSpec = new IdSpecification("DE_JOBAPPLICATION_" + mmWidth.ToString() + "x" + mmHeight.ToString(), DocumentType.Other, mmWidth.ToString() + "x" + mmHeight.ToString() + " " + PTLang.GetText("GermanJobApplication"), new UnitSize(mmWidth, mmHeight, LengthUnit.Millimeter), 300);
            // Casting the denominator forces floating-point division; with plain ints 32 / 45
            // would give 0. For the 60x45 call this yields 32 / 45.0 ≈ 0.711.
            idSpec.FaceHeightProc = (mmHeadHeight / (double)mmHeight);
            // Centres the face in the space left after removing the RC share, splitting 1 - face -
            // RC evenly above and below. For 40x50 with a 31 mm head the face is 0.62, so the
            // offset is (0.38 - RC) / 2. The offset turns negative whenever face plus RC exceeds
            // 1.
            idSpec.TopOffsetProc = (1 - idSpec.FaceHeightProc - RC) / 2;
            return idSpec;
        }

        /// <summary>
        /// This and the following sized job-application entries, up to 70x110, call the base
        /// builder with width, height and head height. Each then sets IsBackground on the returned
        /// spec, which only happens after the base returns.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_60x45()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(60, 45, 32);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_50x50()
        {
            // A square 50x50 frame with a 24 mm head gives a face fraction of 0.48, leaving (0.52
            // - RC) / 2 as the top offset.
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(50, 50, 24);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_43x55()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(43, 55, 30);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_40x50()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(40, 50, 31);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_40x55()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(40, 55, 29);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_40x60()
        {
            // A 24 mm head in a 60 mm height gives 0.4, the smallest fraction among the 40 mm-wide
            // sizes.
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(40, 60, 24);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_45x60()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(45, 60, 33);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_90x60()
        {
            // A landscape frame: only the 60 mm height enters the fractions, so the 40 mm head
            // gives about 0.667 regardless of the 90 mm width.
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(90, 60, 40);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_50x80()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(50, 80, 32);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_50x70()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(50, 70, 35);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_50x75()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(50, 75, 33);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_60x80()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(60, 80, 32);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_127x89()
        {
            // The width exceeds the height here too; the face fraction is 64 / 89 ≈ 0.719, and the
            // 127 mm width appears only in the id, name and size.
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(127, 89, 64);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_60x90()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(60, 90, 38);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_70x100()
        {
            // The face covers only 0.33 of the 100 mm height, so the top offset (0.67 - RC) / 2 is
            // larger than for the tighter crops above.
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(70, 100, 33);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_JobApplication_70x110()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(70, 110, 36);
            ret.IsBackground = true;
            return ret;
        }

        /// <summary>
        /// The three equipment-operator entries share a 39x50 frame built through the
        /// job-application base, so all three get the id DE_JOBAPPLICATION_39x50. They differ only
        /// by head height: 31, 29 and 30 mm give 0.62, 0.58 and 0.60. Unlike the sized
        /// job-application entries, they leave IsBackground untouched.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_ChainsawOperator()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(39, 50, 31);
            return ret;
        }
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_HeavyEquippmentOpreator()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(39, 50, 29);
            return ret;
        }
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_ForkliftOpreator()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(39, 50, 30);
            return ret;
        }
        /// <summary>
        /// Uses the same 40x50 size and 31 mm head as IdP_Create_DE_JobApplication_40x50, so it
        /// produces the same id and fractions. The only difference is that IsBackground is not set
        /// here.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DE_Lawyer_ID_Card_40x50mm()
        {
            IdSpecification ret = IdP_Create_DE_Base_JobApplication(40, 50, 31);
            return ret;
        }
        #endregion Germany

        #region Serbia
        /// <summary>
        /// Common builder for fixed-fraction passport, ID and visa entries across several regions,
        /// despite sitting under Serbia. It passes 300 as the fifth constructor argument and copies
        /// both fractions unchanged. It sets PrintCount to 6 and turns on
        /// IncreasePassportPhotoSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification base_MD_PassAndID(string id, DocumentType docType, string docName, UnitSize size, double faceHeightProc, double topOffsetProc)
        {
            IdSpecification ret = new IdSpecification(id, docType, docName, size, 300);
            ret.FaceHeightProc = faceHeightProc; ret.TopOffsetProc = topOffsetProc;
            // The helper has no parameter for the count. Callers that need a different count, such
            // as the Macedonian visa and Moldavian passport at 12, overwrite it after the call
            // returns.
            ret.PrintCount = 6;
            ret.IncreasePassportPhotoSize = true;
            return ret;
        }

        /// <summary>
        /// Built directly, so PrintCount keeps the constructor's value and
        /// IncreasePassportPhotoSize is explicitly false. The 0.65 face and 0.05 offset on a 150 mm
        /// height give a 97.5 mm face starting 7.5 mm down; the ID card entry below is identical
        /// apart from id, type and text.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_MD_Passport_100x150()
        {
            IdSpecification ret = new IdSpecification("SR_PASSPORT_100x150", DocumentType.Passport, PTLang.GetText("SerbiaPassport"), new UnitSize(100, 150, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            ret.IncreasePassportPhotoSize = false;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_MD_IDCard_100x150()
        {
            IdSpecification ret = new IdSpecification("SR_IDCARD_100x150", DocumentType.IDCard, PTLang.GetText("SerbiaIDCard"), new UnitSize(100, 150, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            ret.IncreasePassportPhotoSize = false;
            return ret;
        }

        /// <summary>
        /// The older 30x40 format goes through the shared helper, so it gains PrintCount 6 and
        /// IncreasePassportPhotoSize. It uses a 26 mm face starting 2 mm down.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_MD_IDCard_30x40()
        {
            return base_MD_PassAndID("SR_IDCARD_30x40", DocumentType.IDCard, PTLang.GetText("SerbiaIDCardOldFormat"), new UnitSize(30, 40, LengthUnit.Millimeter), 0.65, 0.05);
        }

        /// <summary>
        /// The id passed is MD_VISA_100x150 while the frame is 35x45 mm. The Macedonian visa entry
        /// below passes the same id string.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_MD_Visa_35x45()
        {
            return base_MD_PassAndID("MD_VISA_100x150", DocumentType.Other, PTLang.GetText("SerbiaVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.80, 0.1);
        }
        #endregion Serbia

        #region Macedonia
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_MK_Visa_35x45()
        {
            // Reuses the Serbian visa's id string but with 0.65 and 0.05 in place of 0.80 and 0.1.
            // It also doubles the helper's PrintCount from 6 to 12.
            IdSpecification ret = base_MD_PassAndID("MD_VISA_100x150", DocumentType.Other, PTLang.GetText("MacedoniaVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.65, 0.05);
            ret.PrintCount = 12;
            return ret;
        }
        #endregion Macedonia

        #region Moldova
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_MV_Passport_35x45()
        {
            // PrintCount rises from the helper's 6 to 12; the Moldavian visa below keeps 6 with
            // the same geometry.
            IdSpecification ret = base_MD_PassAndID("MV_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("MoldavianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.65, 0.05);
            ret.PrintCount = 12;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_MV_Visa_35x45()
        {
            return base_MD_PassAndID("MV_VISA_35x45", DocumentType.Other, PTLang.GetText("MoldavianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.65, 0.05);
        }
        #endregion Moldova

        #region Lithuania
        /// <summary>
        /// The two 60x40 Lithuanian passport entries differ in their extra IdSpecMethod arguments
        /// (null then DE here, DE alone on the next), and only this one sets
        /// IncreasePassportPhotoSize. The frame is landscape, so 0.55 of the 40 mm height is a 22
        /// mm face.
        /// </summary>
        [IdSpecMethod(ProgramModes.All, null, "DE"), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_LT_Passport_60x40()
        {
            IdSpecification ret = new IdSpecification("LT_PASSPORT_60x40", DocumentType.Passport, PTLang.GetText("LithuanianPassport"), new UnitSize(60, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.55; ret.TopOffsetProc = 0.35; ret.IncreasePassportPhotoSize = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All, "DE"), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_LT_Passport_DE_60x40()
        {
            IdSpecification ret = new IdSpecification("LT_PASSPORT_DE_60x40", DocumentType.Passport, PTLang.GetText("LithuanianPassportDE"), new UnitSize(60, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.55; ret.TopOffsetProc = 0.35;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_LT_Passport_Baby_60x40()
        {
            // The baby variant lowers the face: 0.4 of 40 mm is a 16 mm face starting halfway down
            // at 20 mm, so it ends at 0.9 of the height.
            IdSpecification ret = new IdSpecification("LT_PASSPORT_BABY", DocumentType.Passport, PTLang.GetText("LithuanianPassportBaby"), new UnitSize(60, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.4; ret.TopOffsetProc = 0.5; ret.IncreasePassportPhotoSize = true;

            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_LT_IDCard_40x60()
        {
            // A portrait 40x60 frame with a 43.2 mm face after a 10.8 mm offset, again summing to
            // 0.9.
            IdSpecification ret = new IdSpecification("LT_IDCARD_40x60", DocumentType.IDCard, PTLang.GetText("LithuanianIDCard"), new UnitSize(40, 60, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.72; ret.TopOffsetProc = 0.18; ret.IncreasePassportPhotoSize = true;
            return ret;
        }
        #endregion Lithuania

        #region Turkey
        /// <summary>
        /// Turkish passport builder, parameterised only by id and size. The parameter named
        /// photoIncrease is the frame size itself; it is passed to the constructor and its
        /// GetSizeString text is appended to the display name. Every Turkish passport entry gets
        /// 0.65 and 0.105 from here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static IdSpecification IdP_Create_TR_Base_Passport(string ID, UnitSize photoIncrease)
        {
            IdSpecification photoSpec = new IdSpecification(ID, DocumentType.Passport, PTLang.GetText("TurkishPassport") + " " + photoIncrease.GetSizeString(), photoIncrease, 300);
            photoSpec.FaceHeightProc = 0.65; photoSpec.TopOffsetProc = 0.105;
            photoSpec.IncreasePassportPhotoSize = true;
            return photoSpec;
        }

        /// <summary>
        /// TR_PASSPORT and TR_PASSPORT_50x60 pass the same 50x60 mm size, so they build specs that
        /// differ only in id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_TR_Passport()
        {
            return IdP_Create_TR_Base_Passport("TR_PASSPORT", new UnitSize(50, 60, LengthUnit.Millimeter));
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_TR_Passport_45x60()
        {
            return IdP_Create_TR_Base_Passport("TR_PASSPORT_45x60", new UnitSize(45, 60, LengthUnit.Millimeter));
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_TR_Passport_50x50()
        {
            return IdP_Create_TR_Base_Passport("TR_PASSPORT_50x50", new UnitSize(50, 50, LengthUnit.Millimeter));
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_TR_Passport_50x60()
        {
            return IdP_Create_TR_Base_Passport("TR_PASSPORT_50x60", new UnitSize(50, 60, LengthUnit.Millimeter));
        }

        /// <summary>
        /// Built without the Turkish base. The size suffix is therefore a literal string rather
        /// than GetSizeString output, the offset is 0.1 instead of 0.105, and PrintCount is 10.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_TR_Visa_50x50()
        {
            IdSpecification ret = new IdSpecification("TR_VISA_50x50", DocumentType.Other, PTLang.GetText("TurkishVisa") + " 50x50mm", new UnitSize(50, 50, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            ret.PrintCount = 10;
            ret.IncreasePassportPhotoSize = true;
            return ret;
        }
        #endregion Turkey

        #region Denmark
        /// <summary>
        /// A 0.75 face on 45 mm is 33.75 mm below a 4.5 mm offset; all other settings come from
        /// base_MD_PassAndID.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_Passport()
        {
            return base_MD_PassAndID("DK_PASSPORT", DocumentType.Passport, PTLang.GetText("DanishPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Danish counterpart of the German job-application builder. It uses the same id pattern
        /// with a DK prefix and the same centring formula, but takes the RC share from
        /// PTLang.GetRatio instead of RC_DE_JobApplication.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_Base_JobApplication(int mmWidth, int mmHeight, int mmHeadHeight)
        {
            // The result is converted to double before use; the digital builder below queries the
            // same key.
            double RC = (double)PTLang.GetRatio("UnknownRC", "0.15");
            IdSpecification idSpec = new IdSpecification("DK_JOBAPPLICATION_" + mmWidth.ToString() + "x" + mmHeight.ToString(), DocumentType.Other, mmWidth.ToString() + "x" + mmHeight.ToString() + " " + PTLang.GetText("DanishJobApplication"), new UnitSize(mmWidth, mmHeight, LengthUnit.Millimeter), 300);
            idSpec.FaceHeightProc = (mmHeadHeight / (double)mmHeight);
            // If RC comes back as 0.15, the 45x60 call with a 30 mm head gives face 0.5 and offset
            // (1 - 0.5 - 0.15) / 2 = 0.175, which is 10.5 mm of 60.
            idSpec.TopOffsetProc = (1 - idSpec.FaceHeightProc - RC) / 2;

            return idSpec;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_JobApplication_45x60()
        {
            IdSpecification ret = IdP_Create_DK_Base_JobApplication(45, 60, 30);
            ret.IsBackground = true;
            return ret;
        }


        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_JobApplication_60x90()
        {
            IdSpecification ret = IdP_Create_DK_Base_JobApplication(60, 90, 40);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_JobApplication_89x127()
        {
            // A 60 mm head on a 127 mm height gives about 0.472, so here the face is under half
            // the frame.
            IdSpecification ret = IdP_Create_DK_Base_JobApplication(89, 127, 60);
            ret.IsBackground = true;
            return ret;
        }

        /// <summary>
        /// Pixel-based variant in which width, height and head height are pixels and the dpi
        /// parameter becomes the fifth constructor argument. The id uses the pixel dimensions, so
        /// the printed and digital 45x60 entries get distinct ids (45x60 versus 532x782). The
        /// display name has no size prefix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_Base_JobApplicationDigital(int pxWidth, int pxHeight, int pxHeadHeight, decimal dpi)
        {
            double RC = (double)PTLang.GetRatio("UnknownRC", "0.15");
            IdSpecification idSpec = new IdSpecification("DK_JOBAPPLICATION_" + pxWidth.ToString() + "x" + pxHeight.ToString(), DocumentType.Other, PTLang.GetText("DanishJobApplicationDigital"), new UnitSize(pxWidth, pxHeight, LengthUnit.Pixel), dpi);
            // Divides head height by image height as the millimetre builders do, with the same
            // double cast to avoid integer division; the centring formula is unchanged.
            idSpec.FaceHeightProc = (pxHeadHeight / (double)pxHeight);
            idSpec.TopOffsetProc = (1 - idSpec.FaceHeightProc - RC) / 2;

            return idSpec;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_JobApplication_45x60_Digital()
        {
            // 532x782 px with a 450 px head at 600 gives face 450 / 782 ≈ 0.575 and an offset of
            // (0.425 - RC) / 2.
            IdSpecification ret = IdP_Create_DK_Base_JobApplicationDigital(532, 782, 450, 600);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_JobApplication_60x90_Digital()
        {
            // The decimal expression evaluates to 1035.8 / 9 ≈ 115.09. It is used both to size the
            // image and as the dpi argument.
            decimal dpi = (1063.8m - 7m - 21) / 9m;
            // Casting to int truncates: 6 × 115.09 ≈ 690.53 becomes 690, 9 × 115.09 = 1035.8
            // becomes 1035, and 3.6 × 115.09 ≈ 414.32 becomes 414. That makes the face fraction
            // 414 / 1035 = 0.4 exactly.
            IdSpecification ret = IdP_Create_DK_Base_JobApplicationDigital((int)(6 * dpi), (int)(9 * dpi), (int)(3.6m * dpi), dpi);
            ret.IsBackground = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_JobApplication_89x127_Digital()
        {
            // 1048x1496 px with a 900 px head at 900 gives face 900 / 1496 ≈ 0.602.
            IdSpecification ret = IdP_Create_DK_Base_JobApplicationDigital(1048, 1496, 900, 900);
            ret.IsBackground = true;
            return ret;
        }

        /// <summary>
        /// Goes through the job-application digital builder, so the id is DK_JOBAPPLICATION_544x700
        /// and the name is the DanishJobApplicationDigital text. IsBackground keeps the
        /// constructor's value. The face fraction is 450 / 700 ≈ 0.643.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DK_TravelCard_544x700()
        {
            IdSpecification ret = IdP_Create_DK_Base_JobApplicationDigital(544, 700, 450, 600);
            return ret;
        }
        #endregion Denmark

        #region France
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_Passport()
        {
            // A 0.65 face and 0.05 offset at 35x45 mm give a 29.25 mm face starting 2.25 mm from
            // the top.
            return base_MD_PassAndID("FR_PASSPORT", DocumentType.Passport, PTLang.GetText("FrenchPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.65, 0.05);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_BabyPassport()
        {
            // The baby variant uses a 22.5 mm face starting 9 mm down, ending at 0.7 of the
            // height.
            return base_MD_PassAndID("FR_BABY_PASSPORT", DocumentType.Passport, PTLang.GetText("FrenchBabyPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.50, 0.2);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_CarteVitale_35x45()
        {
            // The Carte Vitale, digital Carte Vitale, e-photo driving licence, VTC card and adult
            // residence-permit entries share 0.55 and 0.35 at 35x45. They differ in id, type, text
            // key and whether ProgramModes.All or IdPhotosFamily is required.
            return base_MD_PassAndID("FR_VITALE_CARD", DocumentType.IDCard, PTLang.GetText("FrenchCarteVitale"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.55, 0.35);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_CarteVitaleNumerique_35x45()
        {
            return base_MD_PassAndID("FR_VITALE_CARD_DIGITAL", DocumentType.IDCard, PTLang.GetText("FrenchCarteVitaleNumerique"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.55, 0.35);
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_ePhotoDriverLicense()
        {
            return base_MD_PassAndID("FR_EMITRAFFIC", DocumentType.IDCard, PTLang.GetText("FrenchEPhotoDriverLicense"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.55, 0.35);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_VTC_Carte_35x45_300dpi()
        {
            return base_MD_PassAndID("FR_VTC_CARTE_35x45_300dpi", DocumentType.IDCard, PTLang.GetText("FrenchVTC"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.55, 0.35);
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_ePhoto_ResidencePermits()
        {
            return base_MD_PassAndID("FR_RESIDENCE_PERMIT", DocumentType.IDCard, PTLang.GetText("FrenchePhotoResidencePermits"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.55, 0.35);
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_ePhoto_ChildResidencePermits()
        {
            // The child variant keeps the 0.35 offset but shrinks the face to 0.48, so it ends at
            // 0.83 of the height instead of 0.9.
            return base_MD_PassAndID("FR_CHILD_RESIDENCE_PERMIT", DocumentType.IDCard, PTLang.GetText("FrenchePhotoChildResidencePermits"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.48, 0.35);
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_BTP_Card()
        {
            // 0.70 and 0.15 give a 31.5 mm face starting 6.75 mm down, ending at 0.85.
            return base_MD_PassAndID("FR_BTP_CARD", DocumentType.IDCard, PTLang.GetText("FrenchBTPCard"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.70, 0.15);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_WorkHolidayVisa_PVT_35x45()
        {
            return base_MD_PassAndID("FR_WORKHOLIDAYVISA_35x45", DocumentType.Other, PTLang.GetText("FrenchPVTVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.8, 0.1);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_StudentID_20x25()
        {
            // A small 20x25 mm frame: 0.8 is a 20 mm face and 0.1 a 2.5 mm offset.
            return base_MD_PassAndID("FR_STUDENTID_20x25", DocumentType.Other, PTLang.GetText("FrenchStudentID"), new UnitSize(20, 25, LengthUnit.Millimeter), 0.8, 0.1);
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_Campus_France_Algerie_307x378()
        {
            // The size is 307x378 pixels while the id carries 325x325. The helper's 300 is passed
            // regardless of the unit.
            return base_MD_PassAndID("FR_CAMPUS_FRANCE_325x325", DocumentType.Other, PTLang.GetText("FrenchCampusFranceAlgerie"), new UnitSize(307, 378, LengthUnit.Pixel), 0.8, 0.1);
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_Citizenship_35x45()
        {
            // PhotosPerSheetCount is set to 4 after the helper returns; PrintCount stays at the
            // helper's 6.
            IdSpecification ret = base_MD_PassAndID("FR_CITIZENSHIP_35x45", DocumentType.Other, PTLang.GetText("FrenchCitizenship35x45"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.8, 0.1);
            ret.PhotosPerSheetCount = 4;
            return ret;
        }

        /// <summary>
        /// Shared by the SNCF and both military 24x32 cards; it always uses the SNCF id and text
        /// key, so the three entries return identical specs. It bypasses base_MD_PassAndID, which
        /// leaves PrintCount and IncreasePassportPhotoSize at constructor values, and sets 13
        /// photos per sheet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static IdSpecification base_FR_Carte_24x32()
        {
            IdSpecification ret = new IdSpecification("FR_CARTE_SNCF_24x32", DocumentType.Other, PTLang.GetText("FrenchSNCFCard24x32"), new UnitSize(24, 32, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.55; ret.TopOffsetProc = 0.35;
            ret.PhotosPerSheetCount = 13;
            return ret;
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_Carte_SNCF_24x32()
        {
            return base_FR_Carte_24x32();
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_Carte_Circulation_Militaire_24x32()
        {
            // populate - as populate from base
            return base_FR_Carte_24x32();
        }

        [IdSpecMethod(ProgramModes.IdPhotosFamily), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_FR_Carte_Professionnelle_Militaire_24x32()
        {
            // populate - as populate from base
            return base_FR_Carte_24x32();
        }
        #endregion France



        #region Alegeria

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_DZ_Passport()
        {
            // Sets six photos per sheet on top of the helper's PrintCount of 6 and its 0.65 and
            // 0.05 fractions.
            IdSpecification ret = base_MD_PassAndID("DZ_PASSPORT", DocumentType.Passport, PTLang.GetText("AlgerianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.65, 0.05);
            ret.PhotosPerSheetCount = 6;
            return ret;
        }
        #endregion Alegeria

        #region Ecuador
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_EC_Visa_2x2inch()
        {
            // Built directly with an inch unit. The 0.68 face covers 1.36 in of the 2 in height
            // after a 0.2 in offset; PrintCount 10 and four photos per sheet are set here.
            var ret = new IdSpecification("EC_VISA_2x2INCH", DocumentType.Other, PTLang.GetText("EcuadorVisa2x2inch"), new UnitSize(2, 2, LengthUnit.Inch), 300);
            ret.FaceHeightProc = 0.68;
            ret.TopOffsetProc = 0.1;
            ret.PrintCount = 10;
            ret.PhotosPerSheetCount = 4;
            ret.IncreasePassportPhotoSize = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_EC_Visa_600x600()
        {
            // Same fractions as the inch version but a 600x600 pixel frame with one photo per
            // sheet. That is a 408 px face after a 60 px offset.
            var ret = new IdSpecification("EC_VISA_600X600", DocumentType.Other, PTLang.GetText("EcuadorVisa600x600"), new UnitSize(600, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68;
            ret.TopOffsetProc = 0.1;
            ret.PrintCount = 10;
            ret.PhotosPerSheetCount = 1;
            ret.IncreasePassportPhotoSize = true;
            return ret;
        }
        #endregion Ecuador

        #region AU:
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_Passport()
        {
            // The Australian entries pass 0 as the fifth constructor argument where most others
            // pass 300, and most set IsScottishHair. This one leaves PrintCount and
            // IncreasePassportPhotoSize to the constructor; 0.8 and 0.1 give a 36 mm face starting
            // 4.5 mm down.
            IdSpecification ret = new IdSpecification("AU_PASSPORT", DocumentType.Passport, PTLang.GetText("AustralianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0);
            ret.FaceHeightProc = 0.8; ret.TopOffsetProc = 0.1;
            ret.IsScottishHair = true;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_BabyPassport_Under3()
        {
            // The under-3 variant uses a 22.5 mm face starting 11.25 mm down, ending at 0.75 of
            // the height.
            IdSpecification ret = new IdSpecification("AU_BABY_PASSPORT", DocumentType.Passport, PTLang.GetText("AustralianBabyPassportUnder3"), new UnitSize(35, 45, LengthUnit.Millimeter), 0);
            ret.FaceHeightProc = 0.5; ret.TopOffsetProc = 0.25;
            ret.IsScottishHair = true;
            return ret;
        }

        /// <summary>
        /// The frame is 35x45 mm despite the pixel figures in the method name. 0.9 and 0.1 sum to
        /// 1.0, leaving no margin below the face band.
        /// </summary>
        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_Passport_AustradeAuckland_836x1072()
        {
            IdSpecification ret = new IdSpecification("AU_PASSPORT_35mmx45mm", DocumentType.Passport, PTLang.GetText("AustradePassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0);
            ret.FaceHeightProc = 0.9; ret.TopOffsetProc = 0.1;
            ret.IsScottishHair = true;
            return ret;
        }

        /// <summary>
        /// Citizenship builder taking a size in any unit, a JPEG size limit and an output type. The
        /// id is always AU_CITIZENSHIP and PhotosPerSheetCount is 1. The remaining output flags
        /// depend on outputType and the opt-out flag, as the branches below show.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static IdSpecification base_AU_Citizenship(UnitSize size, JpegSize jpegSize, OutputType outputType, bool showDPIandMMSizeInDigi = true)
        {
            // The name appends the size in millimetres with F0 formatting, which rounds to whole
            // numbers, so a 35x45 mm size yields (35x45mm).
            IdSpecification ret = new IdSpecification("AU_CITIZENSHIP", DocumentType.Other, PTLang.GetText("AustralianCitizenship") + "(" + size.LengthMM.Value.ToString("F0") + "x" + size.HeightMM.Value.ToString("F0") + "mm)", size, 0);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            ret.PhotosPerSheetCount = 1;
            ret.IsScottishHair = true;
            ret.JpegSize = jpegSize;
            // Only bitmap or JPEG file output turns on IncreasePassportPhotoSize and turns off
            // UseTIFFfile. For every other output type both keep the constructor's values.
            if (outputType == OutputType.BitmapFile || outputType == OutputType.JpegFile)
            {
                ret.IncreasePassportPhotoSize = true;
                ret.UseTIFFfile = false;
            }

            // For digital output DpiAndMmSize is set to a millimetre copy of the frame size,
            // unless the caller opts out. A digital call with the flag false therefore sets
            // neither this nor the file flags above.
            if (outputType == OutputType.DigitalVersion && showDPIandMMSizeInDigi)
                ret.DpiAndMmSize = new UnitSize(size.LengthMM.Value, size.HeightMM.Value, LengthUnit.Millimeter);

            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_Citizenship_35x45()
        {
            // Passes the output type read from apps.OutputType when the spec is created. The
            // branches in base_AU_Citizenship follow that value at call time, not later changes.
            return base_AU_Citizenship(new UnitSize(35, 45, LengthUnit.Millimeter), JpegSize.NoLimit, apps.OutputType);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_Citizenship_12000x1600()
        {
            // Fixes OutputType.DigitalVersion and opts out of the DPI and millimetre size, so
            // neither branch in base_AU_Citizenship runs. IncreasePassportPhotoSize, UseTIFFfile
            // and DpiAndMmSize keep their constructor values, and the name shows 12000x1600 pixels
            // converted to millimetres.
            return base_AU_Citizenship(new UnitSize(12000, 1600, LengthUnit.Pixel), JpegSize.NoLimit, OutputType.DigitalVersion, showDPIandMMSizeInDigi: false);
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_Visa()
        {
            // A 32x42 mm frame with PrintCount 50, four per sheet and MinimumDistanceBetweenPhotos
            // of 5. 0.8 and 0.15 give a 33.6 mm face starting 6.3 mm down, ending at 0.95.
            IdSpecification ret = new IdSpecification("AU_VISA", DocumentType.Other, PTLang.GetText("AustralianVisa"), new UnitSize(32, 42, LengthUnit.Millimeter), 0);
            ret.FaceHeightProc = 0.8; ret.TopOffsetProc = 0.15;
            ret.PrintCount = 50;
            ret.PhotosPerSheetCount = 4;
            ret.IsScottishHair = true;
            ret.MinimumDistanceBetweenPhotos = 5;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_Visa_Digital()
        {
            // Costs price - because it's digital only byt we set Passport_35x45 form
            return IdP_Create_AU_Passport();
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_Bus_And_Taxi_Licences()
        {
            // A square 35x35 mm frame that, unlike the passport entries, does not set
            // IsScottishHair. 0.8 gives a 28 mm face after a 3.5 mm offset.
            IdSpecification ret = new IdSpecification("AU_BUS_TAXI_LICENCES", DocumentType.IDCard, PTLang.GetText("AustralianBusAndTaxiLicences"), new UnitSize(35, 35, LengthUnit.Millimeter), 0);
            ret.FaceHeightProc = 0.8; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IdSpecification IdP_Create_AU_ASIC_40x50()
        {
            // 40x50 mm with one photo per sheet; 0.8 of 50 is a 40 mm face and 0.12 a 6 mm offset,
            // ending at 0.92.
            IdSpecification ret = new IdSpecification("AU_ASIC_40x50", DocumentType.IDCard, PTLang.GetText("AustralianASIC"), new UnitSize(40, 50, LengthUnit.Millimeter), 0);
            ret.FaceHeightProc = 0.8; ret.TopOffsetProc = 0.12;
            ret.PhotosPerSheetCount = 1;
            return ret;
        }
        #endregion
    }
}
