using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.Documents
{
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        #region Documenty (PL)

        #region Studenci
        /// <summary>
        /// Each factory is found by its IdSpecMethod attribute, not by a direct call, so the method
        /// name stays the entry's identity. NoInlining keeps every factory a separate method at run
        /// time. Keep both attributes when adding an entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ShoolID_35x45()   //Legitymacja szkolna
        {
            // The catalogue receives null from this factory, as from every factory in this region.
            // Code that enumerates these entries has to handle a null result.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ShoolID_37x52()   //Legitymacja szkolna
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ShoolID_37x55()   //Legitymacja szkolna
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_37x45()   //Legitymacja studencka
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_35x45()   //Legitymacja studencka
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_37x47()//Legitymacja studencka
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_37x52()   //Legitymacja studencka
        {
            return null;
        }


        /// <summary>
        /// The size suffix reads width x height, then density. At 300 dpi, 135x185 px is about 11.4
        /// x 15.7 mm (135 / 300 * 25.4).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_135x185_300dpi()    //Legitymacja studencka
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_232x291_300dpi() //Legitymacja studencka
        {
            return null;
        }
        /// <summary>
        /// 236x295 px at 300 dpi is about 19.98 x 24.98 mm, the 20x25 mm print that other entries
        /// name directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_236x295_300dpi()  //Legitymacja studencka
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_237x296_300dpi()  //Legitymacja studencka
        {
            return null;
        }
        /// <summary>
        /// 300x375 px at 381 dpi is exactly 20 x 25 mm (300 / 381 * 25.4 = 20.0). The density is
        /// chosen so the pixel size maps to whole millimetres.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_300x375_381dpi()  //Legitymacja studencka
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_300x376_300dpi()  //Legitymacja studencka
        {
            return null;
        }
        /// <summary>
        /// 360x450 px at 459 dpi is about 19.9 x 24.9 mm. This keeps the same 4:5 ratio as the
        /// other 20x25 entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_360x450_459dpi()  //Legitymacja studencka
        {
            return null;
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_480x640() //Legitymacja absolwenta
        {
            return null;
        }
        /// <summary>
        /// 400x500 px at 508 dpi is exactly 20 x 25 mm (400 / 508 * 25.4 = 20.0).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_400x500_508dpi() //Legitymacja absolwenta
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_242x301_300dpi()   //Legitymacja absolwenta
        {
            return null;
        }
        /// <summary>
        /// The "px" in the name marks a pixel size, unlike the millimetre pairs such as 35x45. At
        /// 300 dpi, 800x1000 px is about 67.7 x 84.7 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_800x1000px_300dpi()   //Legitymacja absolwenta
        {
            return null;
        }

        #region mEdukacja

        /// <summary>
        /// 500x600 px at 363 dpi is about 35.0 x 42.0 mm. That is the same print size as the 30x42
        /// entry's height, but wider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_mLegitymacja_500x600_363dpi()        //mEdukacja
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_mLegitymacja_354x496px()              //mEdukacja
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_mLegitymacja_30x42()                  //mEdukacja
        {
            return null;
        }

        #endregion

        /// <summary>
        /// The name carries both the millimetre size and the pixel size. 20x25 mm at 300 dpi rounds
        /// to 236x295 px, while this entry names 236x297.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_SlUniMedyczny_20x25_236x297_300dpi()
        {
            return null;
        }


        /// <summary>
        /// 246x304 px at 310 dpi is about 20.2 x 24.9 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_UMBialystok_246x304_310dpi()
        {
            return null;
        }

        //UAM
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMPoznan_20x25_236x297_300dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_UMPoznan_35x45()   //UAM - legitymacja
        {
            return null;
        }

        //PP
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaPoznanska_500x625_300dpi()
        {
            return null;
        }

        //PP Dok absolutoryjny
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_KartaAbsolutoryjna_PolitechnikaPoznanska_400x600px_300dpi()
        {
            return null;
        }

        /// <summary>
        /// This is the only entry in this region that sets hasCustomSize. Its 300x375 px twin names
        /// share the same size without the flag, so the flag is per entry, not implied by the
        /// dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily, hasCustomSize: true)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMCSLublin_300x375px()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMCSLublin_500x625px()
        {
            return null;
        }

        /// <summary>
        /// This name differs from the UMCSLublin entries. Each method name is a separate catalogue
        /// entry, so near-identical names do not merge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMublin_500x625px()
        {
            return null;
        }

        //UP eIndeks
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UPublin_300x375px()
        {
            return null;
        }

        //UP legitymacja
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UPublin_37x52mm()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMWarszawa_300x375px()
        {
            return null;
        }

        //AGH
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_AGH_35x45() //AGH
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AGH_236x295_300dpi()    //AGH
        {
            return null;
        }

        //KUL
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_KUL_236x295_300dpi()    //KUL
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_KUL_35x45()             //KUL
        {
            return null;
        }

        //WSIiZ Rzeszów
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WSIiZ_236x295_300dpi()  //WSIiZ Rzeszów
        {
            return null;
        }

        //GUM Gdańsk
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_GUMed_236x295_300dpi()  //GUMed Gdańsk
        {
            return null;
        }

        //PWSZ Tarnobrzeg 
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PANSTarnobrzeg_237x297()
        {
            return null;
        }

        //PG
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaGdanska_240x300_300dpi()   //Politechnika Gdańska
        {
            return null;
        }

        //UG
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetGdanski_413x531_300dpi() //Uniwersytet Gdański
        {
            // 413x531 px at 300 dpi is about 35.0 x 45.0 mm (413 / 300 * 25.4 = 34.97).
            return null;
        }

        /// <summary>
        /// 492x633 px is kept as a pixel pair without a density here. The 357 dpi entries with the
        /// same pixels print at about 35.0 x 45.0 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_Rekrutacja_PolitechnikaGdanska_492x633()   //Politechnika Gdańska - fotografia na rekrutację
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WSBGdansk_492x633() //WSB Gdańsk
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WyzszaSzkolaZdrowia_Gdansk_368x456_300dpi()    //Wyższa Szkoła Zdrowia Gdańsk
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetMorskiGdynia_300x375px()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AMWGdynia_492x610_300dpi() //Akademia Marynarki Wojennej Gdynia
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_LAWDeblin_248x310_310dpi()
        {
            return null;
        }

        //WSIiZ
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_WSIiZ_35x45()
        {
            return null;
        }

        //AWF Gdańsk
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AWF_Gdansk_236x295_20x25_300dpi() //AWF Gdańsk
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_US_35x45()  //Uniwersytet Szczeciński
        {
            return null;
        }

        /// <summary>
        /// 500x625 px at 635 dpi is exactly 20 x 25 mm (500 / 635 * 25.4 = 20.0). All the
        /// _500x625_635dpi entries share this print size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_US_500x625_635dpi() //Uniwersytet Szczeciński
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_PolitechnikaSlaska_35x45() //Politechnika Śląska
        {
            return null;
        }

        //PW
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaWarszawska_500x625_635dpi()    //Politechnika Warszawska
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_PolitechnikaWarszawska_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_PolitechnikaWarszawska_Dyplom_35x45()
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaSlaska_500x625_635dpi()
        {
            return null;
        }

        //AWF eLegitymacja
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AWFKrakow_500x625_635dpi()
        {
            return null;
        }


        //AWF Warszawa eLegitymacja
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AWFWarszawa_236x295()
        {
            return null;
        }

        //Uniwersytet Warszawski eLegitymacja
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UWWarszawa_500x625_635dpi()
        {
            return null;
        }




        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMKTorun_500x625_635dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetOpolski_500x625_635dpi()    //Uniwersytet Opolski
        {
            return null;
        }

        /// <summary>
        /// 1000x1250 px at 635 dpi is exactly 40 x 50 mm, twice the 500x625 entries at the same
        /// density.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiTeacherID_UniwersytetOpolski_1000x1250_635dpi()    //Uniwersytet Opolski - Karta Nauczyciela
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UWWarminskoMazurskiOlsztyn_500x625_635dpi()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_UWWarminskoMazurskiOlsztyn_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UKSW_400x500_508dpi()  //Uniwersytet Kardynała Stefana Wyszyńskiego
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_UKSW_35x45()  //Uniwersytet Kardynała Stefana Wyszyńskiego
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetLodzki_500x625_635dpi() //Uniwersytet Łódzki
        {
            return null;
        }

        /// <summary>
        /// 492x633 px at 357 dpi is about 35.0 x 45.0 mm (492 / 357 * 25.4 = 35.0), matching the
        /// 35x45 millimetre entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaLodzka_492x633_357dpi() //Politechnika Łódzka
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_MWSLiT_Wroclaw_236x295_300dpi()
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WAT_Warszawa_500x625_635dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_APWarszawa_500x625_635dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WUE_Moderna_368x456px_300dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_SGH_500x625_635dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_WSH_Leszno_35x45()
        {
            return null;
        }

        /// <summary>
        /// 300x400 px at 300 dpi is about 25.4 x 33.9 mm, a 3:4 ratio.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WSH_Leszno_300x400_300dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_ANSLeszno_500x625_635dpi()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_PCKM_Brzozow_37x50()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_WSSelveMex_Ostrowiec_37x50()
        {
            return null;
        }

        /// <summary>
        /// 387x446 px at 300 dpi is about 32.8 x 37.8 mm. The ratio is not the 4:5 or 7:9 of the
        /// other entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AkademiaMuzycznaLodz_387x446_300dpi()    //Akademia Muzyczna Łódź
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_ASPLodz_246x304_310dpi()  //Akademia Sztuk Pięknych w Łodzi
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_Uniwersytet_Zielonogorski_35x45()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Zielonogorski_492x633px_357dpi()
        {
            return null;
        }

        #endregion
    }
}
