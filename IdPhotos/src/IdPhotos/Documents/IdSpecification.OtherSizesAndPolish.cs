/*
 * Builds IdSpecification objects, one per photo format, through parameterless static factories
 * tagged with IdSpecMethod and a ProgramModes value. Most factories call the constructor directly
 * with an ID string, a DocumentType, a text looked up by key through PTLang.GetText, a UnitSize in
 * millimetres, inches or pixels, and a fifth numeric argument, then set FaceHeightProc and
 * TopOffsetProc. Others delegate to private base_ helpers that carry no IdSpecMethod attribute.
 * The Polish formats pass through a chain of helpers that ends in base_PL_PassDowLike; digital
 * variants also pass through base_PL_PassDowLikeDigital, which adds JpegSize and Output. The
 * base_ET and base_PL helpers create a fresh instance with new on every call, so a factory may
 * overwrite fields on the result without affecting any other factory.
 */
using System;
using System.Linq;
using MelnoLia.Units;
using MelnoLia.Imaging;
using System.Runtime.CompilerServices;
using LengthUnit = MelnoLia.Units.Unit;

namespace IdPhotos.Documents
{
    /// <summary>
    /// Zawiera kompletny zestaw informacji o konkretnym rodzaju dokumentu.
    /// </summary>
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        #region Create method

        /// <summary>
        /// NoInlining stops the JIT from inlining the method, so each factory stays a separate call
        /// frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GH_Passport_35x45_digital()
        {
            // Apart from ID, type and text key, this call differs from the GH visa factory only in
            // its explicit fourth argument, false. After the helper returns, Output is assigned
            // JpgFile, which replaces whatever Output value the helper produced.
            IdSpecification ret = base_GH_PaperID("GH_PASSPORT_35x45_DIGITAL", DocumentType.Passport, PTLang.GetText("GhanaianPassportDigital"), false);
            ret.Output = OutputType.JpgFile;
            return ret;
        }

        /// <summary>
        /// Dokument: Ghana Visa/Residence Permit
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GH_Visa_35x45()
        {
            // The helper's result is returned unchanged: the fourth argument keeps its default,
            // and Output is not touched here.
            return base_GH_PaperID("GH_VISA_35x45", DocumentType.Other, PTLang.GetText("GhanaianVisa"));
        }

        /// <summary>
        /// Uses the same GhanaianVisa text key as the 35x45 visa but does not go through
        /// base_GH_PaperID. The 600 by 600 pixel size, the 0.68 face fraction and the 0.1 offset
        /// are all set in the method body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GH_Visa_600x600()
        {
            IdSpecification ret = new IdSpecification("GH_VISA_600x600", DocumentType.Other, PTLang.GetText("GhanaianVisa"), new UnitSize(600, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// The 0.7 face and 0.12 offset pair also appears in the LR digital and LR visa factories.
        /// Each sets its own copy, so editing one leaves the others unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LR_Passport_44x51()
        {
            IdSpecification ret = new IdSpecification("LR_PASSPORT_44x51", DocumentType.Passport, PTLang.GetText("LiberianPassport"), new UnitSize(44, 51, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        /// <summary>
        /// Differs from the printed LR passport in two places: the fifth constructor argument is
        /// 400 instead of 300, and Output is set to JpgFile. It is the only factory here that
        /// passes 400.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LR_Passport_Digital_44x51_400dpi()
        {
            IdSpecification ret = new IdSpecification("LR_PASSPORT_DIGITAL_44x51_400dpi", DocumentType.Passport, PTLang.GetText("LiberianPassportDigital"), new UnitSize(44, 51, LengthUnit.Millimeter), 400);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            ret.Output = OutputType.JpgFile;
            return ret;
        }

        /// <summary>
        /// Same size and geometry as the LR passport. Only the ID, DocumentType.Other and the
        /// LiberianVisa text key differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LR_Visa_44x51()
        {
            IdSpecification ret = new IdSpecification("LR_VISA_44x51", DocumentType.Other, PTLang.GetText("LiberianVisa"), new UnitSize(44, 51, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        /// <summary>
        /// 35 by 45 millimetres with 0.75 and 0.1. The HU visa, AM passport and OTHER_35x45
        /// factories repeat the same four values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TN_Passport_35x45()
        {
            IdSpecification ret = new IdSpecification("TN_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("TunisianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// 30 by 40 millimetres with face 0.65 and offset 0.05, the same values
        /// base_ET_PassVisaID_30x40 hard-codes. The GY factories build their objects directly
        /// instead of using that base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GY_Passport_30x40()
        {
            IdSpecification ret = new IdSpecification("GY_PASSPORT_30x40", DocumentType.Passport, PTLang.GetText("GuyanesePassport"), new UnitSize(30, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            return ret;
        }


        /// <summary>
        /// Identical to the GY passport except for the ID, DocumentType.Other and the GuyaneseVisa
        /// text key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_GY_Visa_30x40()
        {
            IdSpecification ret = new IdSpecification("GY_VISA_30x40", DocumentType.Other, PTLang.GetText("GuyaneseVisa"), new UnitSize(30, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            return ret;
        }



        /// <summary>
        /// Base
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_ET_PassVisaID_30x40()
        {
            // Builds a complete Ethiopian passport spec that callers then relabel by overwriting
            // ID, DocumentType and DocumentName. Each call creates a new instance, so one caller's
            // relabelling never reaches the next. The ET eVisa factory does not use this base,
            // because its size and geometry differ.
            IdSpecification ret = new IdSpecification("ET_PASSPORT_30x40", DocumentType.Passport, PTLang.GetText("EthiopianPassport"), new UnitSize(30, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_ET_DiplomaticVisa_30x40()
        {
            IdSpecification ret = base_ET_PassVisaID_30x40();
            // All three identity fields from the base are replaced. The size, the fifth argument,
            // FaceHeightProc and TopOffsetProc carry over unchanged. The EthiopianPassport text is
            // still looked up inside the base before being overwritten here.
            ret.ID = "ET_DIPLOMATIC_VISA_30x40"; ret.DocumentType = DocumentType.Other; ret.DocumentName = PTLang.GetText("EthiopianDiplomaticVisa");
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_ET_eVisa_2x2Inch_digital()
        {
            // Built directly, because its 2 by 2 inch size and 0.68/0.1 geometry differ from the
            // base's 30x40 mm and 0.65/0.05. Output is switched to JpgFile.
            IdSpecification ret = new IdSpecification("ET_EVISA_2x2INCH_DIGITAL", DocumentType.Other, PTLang.GetText("EthiopianEVisa"), new UnitSize(2, 2, LengthUnit.Inch), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            ret.Output = OutputType.JpgFile;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_ET_IDCard_30x40()
        {
            IdSpecification ret = base_ET_PassVisaID_30x40();
            // Same relabelling pattern as the diplomatic visa, with DocumentType.IDCard and the
            // EthiopianIDCard text key.
            ret.ID = "ET_ID_CARD_30x40"; ret.DocumentType = DocumentType.IDCard; ret.DocumentName = PTLang.GetText("EthiopianIDCard");
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_HU_Visa_35x45()
        {
            IdSpecification ret = new IdSpecification("HU_VISA_35x45", DocumentType.Other, PTLang.GetText("HungarianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_AM_Passport_35x45()
        {
            IdSpecification ret = new IdSpecification("AM_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("ArmenianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }


        /// <summary>
        /// A pixel-sized square of 6000 by 6000 that still passes the same fifth argument, 300, as
        /// the millimetre formats. Output is not set, unlike the other e-visa factories that switch
        /// to JpgFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_AM_eVisa_6000x6000()
        {
            IdSpecification ret = new IdSpecification("AM_EVISA_6000x6000", DocumentType.Other, PTLang.GetText("ArmenianEVisa"), new UnitSize(6000, 6000, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// The two QA visa factories share the QatariVisa text key, the 0.7 face fraction and the
        /// 0.12 offset. They differ only in width, 38 versus 35 millimetres, and in the ID string
        /// that carries that width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_QA_Visa_38x48()
        {
            IdSpecification ret = new IdSpecification("QA_VISA_38x48", DocumentType.Other, PTLang.GetText("QatariVisa"), new UnitSize(38, 48, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_QA_Visa_35x48()
        {
            IdSpecification ret = new IdSpecification("QA_VISA_35x48", DocumentType.Other, PTLang.GetText("QatariVisa"), new UnitSize(35, 48, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        /// <summary>
        /// A pixel size of 720 by 961 with face 0.75 and offset 0.1, the same geometry the 35x45
        /// millimetre formats use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_QA_VisaHayya_720x961()
        {
            IdSpecification ret = new IdSpecification("QA_VISA_HAYYA_720x961", DocumentType.Other, PTLang.GetText("QatariVisaHayya"), new UnitSize(720, 961, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_QA_StudentPhoto_1_75x2Inch()
        {
            // The width is given as the decimal literal 1.75M, the same decimal form
            // base_PL_NurseID passes to UnitSize. The height is 2 inches.
            IdSpecification ret = new IdSpecification("QA_STUDENT_PHOTO_1.75x2INCH", DocumentType.Other, PTLang.GetText("QatariStudentPhoto"), new UnitSize(1.75M, 2, LengthUnit.Inch), 300);
            ret.FaceHeightProc = 0.6; ret.TopOffsetProc = 0.12;
            return ret;
        }

        /// <summary>
        /// Same 40 by 60 millimetre size and 0.72/0.18 geometry that base_LA_PassVisa_40x60
        /// hard-codes, but built here without that base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_KG_Visa_40x60()
        {
            IdSpecification ret = new IdSpecification("KG_VISA_40x60", DocumentType.Other, PTLang.GetText("KyrgyzVisa"), new UnitSize(40, 60, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.72; ret.TopOffsetProc = 0.18;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TV_Passport_2x15Inch()
        {
            // The UnitSize is 1.5 inches wide by 2 high, matching the ID string. The method name
            // lists the figures in another order, so search by the ID, not by the method name.
            IdSpecification ret = new IdSpecification("TV_PASSPORT_1.5x2INCH", DocumentType.Passport, PTLang.GetText("TuvaluanPassport"), new UnitSize(1.5M, 2, LengthUnit.Inch), 300);
            ret.FaceHeightProc = 0.6; ret.TopOffsetProc = 0.12;
            return ret;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TZ_eVisa_600x600px()
        {
            // Same pixel size and geometry as the GH 600x600 visa factory, with the TanzanianEVisa
            // key.
            IdSpecification ret = new IdSpecification("TZ_EVISA_600x600px", DocumentType.Other, PTLang.GetText("TanzanianEVisa"), new UnitSize(600, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TZ_Passport_40x45()
        {
            IdSpecification ret = new IdSpecification("TZ_PASSPORT_40x45", DocumentType.Passport, PTLang.GetText("TanzanianPassport"), new UnitSize(40, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TZ_Passport_40x45_digital()
        {
            // Unlike the LR digital factory, this keeps the fifth argument at 300. It differs from
            // the printed TZ passport only in ID, text key and Output set to JpgFile.
            IdSpecification ret = new IdSpecification("TZ_PASSPORT_DIGITAL_40x45", DocumentType.Passport, PTLang.GetText("TanzanianPassportDigital"), new UnitSize(40, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            ret.Output = OutputType.JpgFile;
            return ret;
        }

        /// <summary>
        /// Base
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_LA_PassVisa_40x60(string id, DocumentType docType, string docName)
        {
            // Unlike the ET base, this helper takes ID, type and name as parameters and passes
            // them straight to the constructor, so callers need not overwrite anything. Only the
            // 40 by 60 millimetre size and the 0.72/0.18 geometry are fixed here.
            IdSpecification ret = new IdSpecification(id, docType, docName, new UnitSize(40, 60, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.72; ret.TopOffsetProc = 0.18;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LA_Passport_40x60()
        {
            // The LA passport is the one caller of base_LA_PassVisa_40x60 in this class. The LA
            // eVisa and visa factories below use other sizes and build their own objects.
            return base_LA_PassVisa_40x60("LA_PASSPORT_40x60", DocumentType.Passport, PTLang.GetText("LaoPassport"));
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LA_eVISA_152x227()
        {
            // A small pixel format, 152 by 227, with face 0.6 and offset 0.15. No other factory
            // here uses this pair.
            IdSpecification ret = new IdSpecification("LA_EVISA_152x227", DocumentType.Other, PTLang.GetText("LaoEVISA"), new UnitSize(152, 227, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.6; ret.TopOffsetProc = 0.15;
            return ret;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_LA_VISA_50x50()
        {
            // A 50 by 50 millimetre square with face 0.65 and offset 0.1.
            IdSpecification ret = new IdSpecification("LA_VISA_50x50", DocumentType.Other, PTLang.GetText("LaoVISA"), new UnitSize(50, 50, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_TT_Passport_31x41()
        {
            IdSpecification ret = new IdSpecification("TT_PASSPORT_31x41", DocumentType.Passport, PTLang.GetText("TrinidadAndTobagoPassport"), new UnitSize(31, 41, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_CY_Passport_40x50()
        {
            IdSpecification ret = new IdSpecification("CY_PASSPORT_40x50", DocumentType.Passport, PTLang.GetText("CypriotPassport"), new UnitSize(40, 50, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.12;
            return ret;
        }

        /// <summary>
        /// This factory is public, while its neighbours are internal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        public static IdSpecification IdP_Create_DO_Passport_2x2Inch_900x900px()
        {
            // The size is in pixels, 900 by 900, and the fifth argument is 450. No other factory
            // in this class passes 450.
            IdSpecification ret = new IdSpecification("DO_PASSPORT_2x2INCH_900x900px", DocumentType.Passport, PTLang.GetText("DominicanPassport"), new UnitSize(900, 900, LengthUnit.Pixel), 450);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        public static IdSpecification IdP_Create_DO_Passport_51x51_France()
        {
            // Millimetre sizing, 51 by 51, with the fifth argument 300. Like the 900x900 factory
            // it is declared public.
            IdSpecification ret = new IdSpecification("DO_PASSPORT_FRANCE_51x51", DocumentType.Passport, PTLang.GetText("DominicanPassportFrance"), new UnitSize(51, 51, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_DO_VISA_40x50()
        {
            // Face 0.8 is the largest fraction in this class. It is shared with OTHER_4x5, which
            // also uses 40 by 50 millimetres.
            IdSpecification ret = new IdSpecification("DO_VISA_40x50", DocumentType.Other, PTLang.GetText("DominicanVISA"), new UnitSize(40, 50, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.8; ret.TopOffsetProc = 0.12;
            return ret;
        }




        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_20x30()
        {
            // Every OTHER_ factory passes DocumentType.Other and the same text key Other, so they
            // all show the same name. Only the ID string and the UnitSize tell them apart.
            IdSpecification ret = new IdSpecification("OTHER_20x30", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(20, 30, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_15x24()
        {
            IdSpecification ret = new IdSpecification("OTHER_15x24", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(15, 24, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_18x24()
        {
            IdSpecification ret = new IdSpecification("OTHER_18x24", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(18, 24, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_25x25()
        {
            IdSpecification ret = new IdSpecification("OTHER_25x25", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(25, 25, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_24x26()
        {
            IdSpecification ret = new IdSpecification("OTHER_24x26", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(24, 26, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_3x3()
        {
            // The ID reads 3x3, but the UnitSize is 30 by 30 millimetres. Any code that needs the
            // physical size must read the UnitSize rather than parse the ID.
            IdSpecification ret = new IdSpecification("OTHER_3x3", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(30, 30, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_50x40()
        {
            // 50 wide by 40 high makes this the only format in this class whose width exceeds its
            // height. Its geometry, face 0.55 and offset 0.2, suits a shorter frame.
            IdSpecification ret = new IdSpecification("OTHER_50x40", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(50, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.55; ret.TopOffsetProc = 0.2;
            return ret;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_4x5()
        {
            // As with OTHER_3x3, the ID reads 4x5 while the UnitSize is 40 by 50 millimetres.
            IdSpecification ret = new IdSpecification("OTHER_4x5", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(40, 50, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.8; ret.TopOffsetProc = 0.12;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_35x45()
        {
            IdSpecification ret = new IdSpecification("OTHER_35x45", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_45x60()
        {
            IdSpecification ret = new IdSpecification("OTHER_45x60", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(45, 60, LengthUnit.Millimeter), 300);
            // The offset 0.105 is the only three-decimal value in this class. It keeps the face
            // 0.65 of the square formats but shifts the head slightly lower.
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.105;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_60x60()
        {
            IdSpecification ret = new IdSpecification("OTHER_60x60", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(60, 60, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_50x70()
        {
            // The four largest OTHER_ formats, from 50x70 to 102x152 millimetres, use face
            // fractions between 0.45 and 0.5 and offsets between 0.175 and 0.2. For example, 0.5
            // of a 70 mm height is 35 mm.
            IdSpecification ret = new IdSpecification("OTHER_50x70", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(50, 70, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.5; ret.TopOffsetProc = 0.175;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_70x90()
        {
            IdSpecification ret = new IdSpecification("OTHER_70x90", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(70, 90, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.45; ret.TopOffsetProc = 0.2;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_89x127()
        {
            IdSpecification ret = new IdSpecification("OTHER_89x127", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(89, 127, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.47; ret.TopOffsetProc = 0.19;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification IdP_Create_Other_102x152()
        {
            IdSpecification ret = new IdSpecification("OTHER_102x152", DocumentType.Other, PTLang.GetText("Other"), new UnitSize(102, 152, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.45; ret.TopOffsetProc = 0.2;
            return ret;
        }


        /// <summary>
        /// The base_PL_* builders below are private helpers without IdSpecMethod.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_PassDow2015(string id, string documentName, DocumentType documentType)
        {
            // A pure pass-through. The 2015 passport therefore gets the BiometricGovStandard
            // layout of 35 by 45 millimetres, face 0.75 and offset 0.06, and Age is not assigned.
            return base_PL_BiometricGovStandard(id, documentName, documentType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_Dow2017(string id, string documentName, DocumentType documentType, Age age = Age.Adult, bool ovalFaceMask = false)
        {
            IdSpecification ret = base_PL_BiometricGovStandard(id, documentName, documentType);
            // Age is set after the base call, on the fresh instance. A caller that omits age gets
            // Age.Adult, for example PL_ID_2015. The ovalFaceMask argument does not reach the
            // result.
            ret.Age = age;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_DowDigital2017(string id, string documentName, DocumentType documentType, Age age = Age.Adult, bool ovalFaceMask = false, bool hq = false)
        {
            // hq is passed by name so it lands on the hq parameter, skipping customRequirments.
            // Age is then set exactly as in base_PL_Dow2017.
            IdSpecification ret = base_PL_BiometricGovStandardDigital(id, documentName, documentType, hq: hq);
            ret.Age = age;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_BiometricGovStandard(string id, string documentName, DocumentType documentType, bool disableExport = false, string customRequirments = null)
        {
            // Fixes the size at 35 by 45 millimetres. headHeightProc and defaultOffsetYProc are
            // not passed, so the 0.75 and 0.06 defaults of base_PL_PassDowLike apply.
            // customRequirments must be named, because those two parameters sit between it and
            // disableExport.
            return base_PL_PassDowLike(id, new UnitSize(35, 45, LengthUnit.Millimeter), documentName, documentType, disableExport, customRequirments: customRequirments);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_BiometricGovStandardDigital(string id, string documentName, DocumentType documentType, string customRequirments = null, bool hq = false, bool showDPIandMMSize = true)
        {
            // hq chooses between two pixel sizes: true gives 827 by 1063, false gives 492 by 633.
            // Either way the JPEG limit is 2.5 megabytes, and Output takes its JpgFile default
            // because no outputType is passed.
            return base_PL_PassDowLikeDigital(id, hq ? new UnitSize(827, 1063, LengthUnit.Pixel) : new UnitSize(492, 633, LengthUnit.Pixel), documentName, documentType, JpegSize.InMegabytes(2.5M), showDPIandMMSize: showDPIandMMSize, customRequirments: customRequirments);
        }

        /// <summary>
        /// The defaults are a head height of 0.75 and a vertical offset of 0.06, both given as
        /// fractions. They apply only when a caller omits them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_PassDowLike(string id, UnitSize size, string documentName, DocumentType documentType, bool disableExport = false, double headHeightProc = 0.75, double defaultOffsetYProc = 0.06, string customRequirments = null)
        {
            // The constructor takes documentType before documentName, the reverse of this helper's
            // parameter order, so keep the swap when editing. Every Polish format in this class
            // reaches this line, so all of them pass 300 as the fifth argument.
            IdSpecification ret = new IdSpecification(id, documentType, documentName, size, 300);
            ret.FaceHeightProc = headHeightProc; ret.TopOffsetProc = defaultOffsetYProc;
            // MainGuidelines is assigned from customRequirments on every call, so it receives null
            // whenever the caller leaves that parameter out.
            ret.MainGuidelines = customRequirments;
            return ret;
        }


        /// <summary>
        /// mmSizeRoundFormat defaults to "0", a whole-number format string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_PassDowLikeDigital(string id, UnitSize size, string documentName, DocumentType documentType, JpegSize maxFileSize, OutputType outputType = OutputType.JpgFile, double headHeightProc = 0.75, double defaultOffsetYProc = 0.06, bool showDPIandMMSize = true, string customRequirments = null, string mmSizeRoundFormat = "0")
        {
            // The printable spec is built first, with disableExport fixed to false, and then
            // JpegSize and Output are set on it. Output defaults to JpgFile, and no caller in this
            // class passes another OutputType.
            IdSpecification ret = base_PL_PassDowLike(id, size, documentName, documentType, false, headHeightProc, defaultOffsetYProc, customRequirments);
            ret.JpegSize = maxFileSize; ret.Output = outputType;
            return ret;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_StudentID(string id, UnitSize size, string university, double headHeigtProc, double defaultOffsetYProc, bool isEqualToRegularID = false, string customRequirments = null)
        {
            // The name is the PolishStudentID text plus a space and the university argument.
            // Output and JpegSize are not set. Unlike the e-legitymacja helpers, the name is not
            // trimmed.
            return base_PL_PassDowLike(id, size, PTLang.GetText("PolishStudentID") + " " + university, DocumentType.IDCard, false, headHeigtProc, defaultOffsetYProc, customRequirments);
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_DigitStudentID(string id, UnitSize size, string university, double headHeigtProc, double defaultOffsetYProc, JpegSize maxFileSize, bool showDPIandMMSize = true, string customRequirments = null)
        {
            // The arguments are positional. maxFileSize, JpgFile, head height, offset,
            // showDPIandMMSize and customRequirments must stay in this order to match
            // base_PL_PassDowLikeDigital. Swapping the two doubles would still compile but would
            // exchange face height and offset.
            return base_PL_PassDowLikeDigital(id, size, PTLang.GetText("PolishDigitalStudentID") + " " + university, DocumentType.IDCard, maxFileSize, OutputType.JpgFile, headHeigtProc, defaultOffsetYProc, showDPIandMMSize, customRequirments);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_DigitStudentID_DoublePresitionMask(string id, UnitSize size, string university, double innerHeadHeigtProc = 0.7, double outerHeadHeigtProc = 0.8, double defaultOffsetYProc = 0.05, JpegSize maxFileSize = default, bool showDPIandMMSize = true, string customRequirments = null)
        {
            // The head height passed on is the mean of the inner and outer fractions. With the
            // defaults, (0.7 + 0.8) / 2 gives 0.75. The default offset here is 0.05, not the 0.06
            // used elsewhere. When maxFileSize is omitted, default(JpegSize) is forwarded
            // unchanged.
            return base_PL_DigitStudentID(id, size, university, (innerHeadHeigtProc + outerHeadHeigtProc) / 2, defaultOffsetYProc, maxFileSize, showDPIandMMSize, customRequirments);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_ELegitymacja_Digital(string id, UnitSize size, string variant = null, double headHeigtProc = 0.75, double defaultOffsetYProc = 0.06, JpegSize fileSize = default, bool showDPIandMMSize = true, string customRequirments = null)
        {
            // Trim removes the trailing space when variant is null: null concatenates as an empty
            // string, so the raw text ends in a space before trimming. With a variant such as "A",
            // the name is the e-legitymacja text, a space, and A.
            return base_PL_PassDowLikeDigital(id, size, (PTLang.GetText("PolishELegitymacja") + " " + variant).Trim(), DocumentType.IDCard, fileSize, OutputType.JpgFile, headHeigtProc, defaultOffsetYProc, showDPIandMMSize, customRequirments);
        }

        /// <summary>
        /// headHeigtProc is nullable and defaults to null, separate from the inner and outer
        /// fractions; when given, it is used in place of their mean.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_ELegitymacja_Digital_DoublePresitionMask(string id, UnitSize size, string variant = null, double innerHeadHeigtProc = 0.7, double outerHeadHeigtProc = 0.8, double defaultOffsetYProc = 0.06, JpegSize fileSize = default, bool showDPIandMMSize = true, string customRequirments = null, double? headHeigtProc = null)
        {
            // Worked example: with headHeigtProc left null and the default inner and outer
            // fractions, 0.75 is forwarded. Passing headHeigtProc 0.72 forwards 0.72 whatever the
            // inner and outer values are.
            return base_PL_ELegitymacja_Digital(id, size, variant, headHeigtProc ?? (innerHeadHeigtProc + outerHeadHeigtProc) / 2, defaultOffsetYProc, fileSize, showDPIandMMSize, customRequirments);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_ELegitymacja_Printable(string id, UnitSize size, string variant = null, double headHeigtProc = 0.75, double defaultOffsetYProc = 0.06, string customRequirments = null)
        {
            // The printable counterpart uses the same trimmed naming rule and the same 0.75/0.06
            // defaults, but sets no JpegSize or Output.
            return base_PL_PassDowLike(id, size, (PTLang.GetText("PolishELegitymacja") + " " + variant).Trim(), DocumentType.IDCard, false, headHeigtProc, defaultOffsetYProc, customRequirments);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_PL_NurseID(decimal width, decimal height, double headHeightProc = 0.75)
        {
            // The ID is built by concatenating the decimals, so width 35 and height 45 give
            // PL_NURSE_ID_35x45. Decimal ToString keeps the literal's scale and uses the current
            // culture, so 35.0M yields 35.0, and a fractional width may appear with a comma
            // separator. The offset is the 0.06 default.
            return base_PL_PassDowLike("PL_NURSE_ID_" + width + "x" + height, new UnitSize(width, height, LengthUnit.Millimeter), PTLang.GetText("PolishNurseID"), DocumentType.IDCard, headHeightProc: headHeightProc);
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport2015()
        {
            return base_PL_PassDow2015("PL_PASSPORT_2015", PTLang.GetText("PolishPassport2015"), DocumentType.Passport);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport2015_Children_U11()
        {
            // Uses base_PL_Dow2017 instead of base_PL_PassDow2015 only so that Age can be set.
            // Here it is Age.Child, and the U5 factory below passes Age.Baby with the same size
            // and geometry.
            return base_PL_Dow2017("PL_PASSPORT_2015_CHD", PTLang.GetText("PolishPassport2015ChildrenU11"), DocumentType.Passport, Age.Child);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport2015_Babies_U5()
        {
            return base_PL_Dow2017("PL_PASSPORT_2015_BYB", PTLang.GetText("PolishPassport2015BabiesU5"), DocumentType.Passport, Age.Baby);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport_ChildrenU12_Elect_781x1004px()
        {
            // Calls base_PL_PassDowLikeDigital directly, because 781 by 1004 pixels is neither of
            // the two sizes base_PL_BiometricGovStandardDigital offers. Age.Child is set on the
            // returned instance, and the limit is 2.5 megabytes.
            IdSpecification ret = base_PL_PassDowLikeDigital("PL_PASSPORT_CHD_ELECT_781x1004", new UnitSize(781, 1004, LengthUnit.Pixel), PTLang.GetText("PolishPassportChildrenU12Electronic"), DocumentType.Passport, JpegSize.InMegabytes(2.5M));
            ret.Age = Age.Child;
            return ret;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_Passport_BabiesU5_Elekt_781x1004px()
        {
            // Same as the children's electronic passport except for ID, text key and Age.Baby.
            IdSpecification ret = base_PL_PassDowLikeDigital("PL_PASSPORT_BYB_ELECT_781x1004", new UnitSize(781, 1004, LengthUnit.Pixel), PTLang.GetText("PolishPassportBabiesU5Electronic"), DocumentType.Passport, JpegSize.InMegabytes(2.5M));
            ret.Age = Age.Baby;
            return ret;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2017()
        {
            // The stored ID is the literal PL_ID_2015, and the child variants append _CHD and
            // _BYB. Any lookup by ID has to use these literals, not the method names.
            return base_PL_Dow2017("PL_ID_2015", PTLang.GetText("PolishIDCard2017"), DocumentType.IDCard);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2017_ChildrenU11()
        {
            return base_PL_Dow2017("PL_ID_2015_CHD", PTLang.GetText("PolishIDCard2017ChildrenU11"), DocumentType.IDCard, Age.Child);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2017_ChildrenU5()
        {
            return base_PL_Dow2017("PL_ID_2015_BYB", PTLang.GetText("PolishIDCard2017ChildrenU5"), DocumentType.IDCard, Age.Baby);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID_Elect_492x633()
        {
            // hq is left false, so this resolves to 492 by 633 pixels with a 2.5 megabyte JPEG
            // limit and Age.Adult.
            return base_PL_DowDigital2017("PL_ID_ELECT_492x633", PTLang.GetText("PolishIDCardElectronic"), DocumentType.IDCard);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID_ChildrenU11_Elect_492x633()
        {
            return base_PL_DowDigital2017("PL_ID_CHD_ELECT_492x633", PTLang.GetText("PolishIDCardChildrenU11Electronic"), DocumentType.IDCard, Age.Child);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2015_BabiesU5_Elekt_492x633()
        {
            return base_PL_DowDigital2017("PL_ID_BYB_ELECT_492x633", PTLang.GetText("PolishIDCardBabiesU5Electronic"), DocumentType.IDCard, Age.Baby);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID_Elect_827x1063()
        {
            // hq: true selects 827 by 1063 pixels. It is passed by name, skipping age and
            // ovalFaceMask, so Age stays Adult.
            return base_PL_DowDigital2017("PL_ID_ELECT_827x1063", PTLang.GetText("PolishIDCardElectronic"), DocumentType.IDCard, hq: true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID_ChildrenU11_Elect_827x1063()
        {
            // Age.Child is positional and hq is named. The result is the 827 by 1063 pixel size
            // with Age.Child.
            return base_PL_DowDigital2017("PL_ID_CHD_ELECT_827x1063", PTLang.GetText("PolishIDCardChildrenU11Electronic"), DocumentType.IDCard, Age.Child, hq: true);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ID2015_BabiesU5_Elekt_827x1063()
        {
            return base_PL_DowDigital2017("PL_ID_BYB_ELECT_827x1063", PTLang.GetText("PolishIDCardBabiesU5Electronic"), DocumentType.IDCard, Age.Baby, hq: true);
        }


        #region Dokumenty

        /// <summary>
        /// Factories in this region use ProgramModes.DokumentyFamily, except the two CUKR
        /// residence-permit factories and the EU resident card, which use ProgramModes.All.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_PL_PESEL_Ukraina()
        {
            // A 35 by 45 millimetre BiometricGovStandard layout with DocumentType.Other. Age is
            // not set, so it keeps its constructed value.
            return base_PL_BiometricGovStandard("PL_PESEL_UKR", PTLang.GetText("PolishPeselUkraine"), DocumentType.Other);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_PESEL_Ukraina_ChildrenU11()
        {
            // Same route as the Polish children's ID card: base_PL_Dow2017 with Age.Child. The U5
            // factory below passes Age.Baby.
            return base_PL_Dow2017("PL_PESEL_UKR_CHD", PTLang.GetText("PolishPeselUkraineChildrenU11"), DocumentType.Other, Age.Child);
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_PESEL_Ukraina_U5()
        {
            return base_PL_Dow2017("PL_PESEL_UKR_BYB", PTLang.GetText("PolishPeselUkraineU5"), DocumentType.Other, Age.Baby);
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_PL_WizaKrajowa_35x45()
        {
            // The national visa uses the standard 35x45 layout with DocumentType.Other. The next
            // several factories differ from it only in ID, text key and DocumentType.
            return base_PL_BiometricGovStandard("PL_WIZA_KRAJOWA_35x45", PTLang.GetText("PolishWizaKrajowa"), DocumentType.Other);
        }




        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_PL_KartaPolaka_35x45()
        {
            // Karta Polaka, Karta Rezydenta, the legal-adviser card and the 35x45 residence permit
            // all pass DocumentType.IDCard to the same helper.
            return base_PL_BiometricGovStandard("PL_KARTA_POLAKA_35x45", PTLang.GetText("PolishKartaPolaka"), DocumentType.IDCard);
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_PL_KartaRezydenta_35x45()
        {
            return base_PL_BiometricGovStandard("PL_KARTA_REZYDENTA_35x45", PTLang.GetText("PolishKartaRezydenta"), DocumentType.IDCard);
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_RadcaPrawnyIAplikancka()
        {
            return base_PL_BiometricGovStandard("PL_RADCA_PRAWNY_I_APLIKANCKA", PTLang.GetText("PolishRadcaPrawnyIAplikancka"), DocumentType.IDCard);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ResidencePermit_35x45()
        {
            return base_PL_BiometricGovStandard("PL_RESIDENCE_PERMIT_35x45", PTLang.GetText("PolishResidencePermit"), DocumentType.IDCard);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ResidencePermit_684x883()
        {
            // JpegSize.NoLimit replaces the 2.5 megabyte cap used by the other Polish digital
            // formats. The other settings come from the defaults of base_PL_PassDowLikeDigital:
            // face 0.75, offset 0.06, JpgFile output.
            return base_PL_PassDowLikeDigital("PL_RESIDENCE_PERMIT_684x883", new UnitSize(684, 883, LengthUnit.Pixel), PTLang.GetText("PolishResidencePermit"), DocumentType.IDCard, JpegSize.NoLimit);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ResidencePermit_CUKR_684x883()
        {
            // Same size and NoLimit setting as the residence permit above, but tagged
            // ProgramModes.All and using its own ID and text key.
            return base_PL_PassDowLikeDigital("PL_RESIDENCE_PERMIT_CUKR_684x883", new UnitSize(684, 883, LengthUnit.Pixel), PTLang.GetText("PolishResidencePermitCUKR"), DocumentType.IDCard, JpegSize.NoLimit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_ResidencePermit_CUKR_35x45()
        {
            return base_PL_BiometricGovStandard("PL_RESIDENCE_PERMIT_CUKR_35x45", PTLang.GetText("PolishResidencePermitCUKR"), DocumentType.IDCard);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.All)]
        internal static IdSpecification Dok_Create_PL_KartaRezydentaUE_684x883()
        {
            // Also tagged ProgramModes.All and built exactly like the two 684x883 residence-permit
            // formats.
            return base_PL_PassDowLikeDigital("PL_KARTA_REZYDENTA_UE_684x883", new UnitSize(684, 883, LengthUnit.Pixel), PTLang.GetText("PolishKartaRezydentaUE"), DocumentType.IDCard, JpegSize.NoLimit);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_Polski_Dokument_podrozy_dla_cudzoziemca_35x45()
        {
            // The travel document for foreigners uses DocumentType.Passport with the standard
            // 35x45 layout.
            return base_PL_BiometricGovStandard("PL_TRAVEL_DOCUMENT_FOREIGNER_35x45", PTLang.GetText("PolishTravelDocumentForForeigner"), DocumentType.Passport);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_BlueCardEU_35x45()
        {
            // The EU Blue Card uses the standard 35x45 layout with DocumentType.IDCard.
            return base_PL_BiometricGovStandard("PL_BLUE_CARD_EU_35x45", PTLang.GetText("PolishBlueCardEU"), DocumentType.IDCard);
        }



        #endregion
        #endregion
    }

}
