/*
 * Provides a fixed catalogue of country records and a few named template records, each a Country
 * with a code, a display name and an empty Regions list. The catalogue entries live in private
 * static fields that the static constructor fills once, the first time any static member of
 * Countries is touched. Each public two-letter property then hands back that one stored instance,
 * so every caller shares the same object and its Regions list. The five template properties
 * instead build a fresh Country on every read. GetAllCountries returns a new, empty sorted
 * dictionary on each call and does not read the catalogue.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Management;
using IdPhotos.Documents;
using Newtonsoft.Json;
using RestSharp;
using Azure.Storage.Blobs.Models;
using MimeKit;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Specialized;
using Azure.Storage.Sas;
using Azure;
using Azure.Core;
using System.Drawing;
using System.Security.Policy;
using System.Net.Http;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Net.Mail;
using System.IO.Compression;

namespace IdPhotos.Documents
{
    /// <summary>
    /// Static holder with no instance state: all state is the private static Country fields below,
    /// set once by the static constructor and read through the matching public properties.
    /// </summary>
    public static class Countries
    {
        
        /// <summary>
        /// Each call allocates and returns a new SortedDictionary keyed by string with RegionInfo
        /// values; nothing is added to it, so callers receive a collection with a Count of zero,
        /// and changes they make to it are not seen by other callers or by later calls.
        /// </summary>
        public static System.Collections.Generic.SortedDictionary<string, System.Globalization.RegionInfo> GetAllCountries()
        {
            // The dictionary is created with the default constructor, so keys are ordered with the
            // default string comparer; the variable is local despite its prefix, so nothing is
            // cached between calls.
            System.Collections.Generic.SortedDictionary<string, System.Globalization.RegionInfo> m_countries = new System.Collections.Generic.SortedDictionary<string, System.Globalization.RegionInfo>();
            // The returned dictionary is empty; code that iterates it will run zero times, and
            // indexing it by any key will throw KeyNotFoundException rather than return null.
            return m_countries;
        }

        /// <summary>
        /// Template entry rather than a real country: the getter builds a new Country on every
        /// read, so two reads return different objects and reference comparison between them is
        /// false.
        /// </summary>
        public static Country Private
        {
            // A new empty Regions list is created per read, so adding regions to the returned
            // object changes only that copy and the next read of Private starts empty again.
            get { return new Country () { Code = "Private", Name = "Private Template", Regions = new List<Region>() }; }
        }
        /// <summary>
        /// Same pattern as Private: each read yields a new Country whose Code is the word
        /// FreeStyle, not a two-letter code, so it cannot collide with any catalogue Code below.
        /// </summary>
        public static Country FreeStyle
        {
            // Built fresh per read, so callers may modify this instance and its Regions without
            // affecting other readers.
            get { return new Country() { Code = "FreeStyle", Name = "FreeStyle Template", Regions = new List<Region>() }; }
        }
        /// <summary>
        /// Another per-read template; its Code "Others" differs from every two-letter code set in
        /// the static constructor.
        /// </summary>
        public static Country Others
        {
            // The Name ends in "Template", as do the other four templates, while catalogue Names
            // are plain country names.
            get { return new Country() { Code = "Others", Name = "Others Template", Regions = new List<Region>() }; }
        }
        /// <summary>
        /// Per-read template; unlike the catalogue properties it is not backed by a static field,
        /// so it needs nothing from the static constructor to be non-null.
        /// </summary>
        public static Country Schengen
        {
            // Regions starts empty; nothing in this class fills it.
            get { return new Country() { Code = "Schengen", Name = "Schengen Template", Regions = new List<Region>() }; }
        }
        /// <summary>
        /// Last of the five templates; like the others it returns a new object each time and its
        /// Code is a word rather than a two-letter code.
        /// </summary>
        public static Country UnitedNations
        {
            // The Name here contains spaces while the Code does not, so code matching on Code must
            // use "UnitedNations" exactly.
            get { return new Country() { Code = "UnitedNations", Name = "United Nations Template", Regions = new List<Region>() }; }
        }

        #region List of Countries


        /// <summary>
        /// Backing fields in this region have no initializers, so each one is null until the static
        /// constructor assigns it; the constructor below assigns every one of them, and the C#
        /// runtime runs it before any static member is used.
        /// </summary>
        private static Country uAE;
        /// <summary>
        /// Each two-letter property returns the stored field itself, not a copy: every read gives
        /// the same Country object, so a change made through one caller, such as adding to Regions,
        /// is seen by all later callers.
        /// </summary>
        public static Country AE
        {
            // The field is qualified with the class name; inside the class this reads the same
            // static field as the bare name would.
            get { return Countries.uAE; }
        }
        private static Country afghanistan;
        public static Country AF
        {
            get { return Countries.afghanistan; }
        }
        private static Country albania;
        public static Country AL
        {
            get { return Countries.albania; }
        }
        private static Country armenia;
        public static Country AM
        {
            get { return Countries.armenia; }
        }
        private static Country angola;
        public static Country AO
        {
            get { return Countries.angola; }
        }
        private static Country argentina;
        public static Country AR
        {
            get { return Countries.argentina; }
        }
        private static Country austria;
        public static Country AT
        {
            get { return Countries.austria; }
        }
        private static Country australia;
        public static Country AU
        {
            get { return Countries.australia; }
        }
        private static Country azerbaijan;
        public static Country AZ
        {
            get { return Countries.azerbaijan; }
        }
        /// <summary>
        /// Field names spell out the country in camel case while the public property uses the
        /// two-letter code; code outside the class can reach the entry only through the property.
        /// </summary>
        private static Country bosniaAndHerzegovina;
        public static Country BA
        {
            get { return Countries.bosniaAndHerzegovina; }
        }
        private static Country bangladesh;
        public static Country BD
        {
            get { return Countries.bangladesh; }
        }
        private static Country belgium;
        public static Country BE
        {
            get { return Countries.belgium; }
        }
        private static Country bulgaria;
        public static Country BG
        {
            get { return Countries.bulgaria; }
        }
        private static Country bahrain;
        public static Country BH
        {
            get { return Countries.bahrain; }
        }
        /// <summary>
        /// The field name and the Name assigned later differ in form here and elsewhere (for
        /// example Name is "Brunei Darussalam"), so code should compare against Code or Name
        /// values, not field names.
        /// </summary>
        private static Country bruneiDarussalam;
        public static Country BN
        {
            get { return Countries.bruneiDarussalam; }
        }
        private static Country bolivia;
        public static Country BO
        {
            get { return Countries.bolivia; }
        }
        private static Country brazil;
        public static Country BR
        {
            get { return Countries.brazil; }
        }
        private static Country bahamas;
        public static Country BS
        {
            get { return Countries.bahamas; }
        }
        private static Country belarus;
        public static Country BY
        {
            get { return Countries.belarus; }
        }
        private static Country belize;
        public static Country BZ
        {
            get { return Countries.belize; }
        }
        private static Country canada;
        public static Country CA
        {
            get { return Countries.canada; }
        }
        private static Country centralAfricanRepublic;
        public static Country CF
        {
            get { return Countries.centralAfricanRepublic; }
        }
        private static Country switzerland;
        public static Country CH
        {
            get { return Countries.switzerland; }
        }
        private static Country ivoryCoast;
        public static Country CI
        {
            get { return Countries.ivoryCoast; }
        }
        private static Country chile;
        public static Country CL
        {
            get { return Countries.chile; }
        }
        private static Country cameroon;
        public static Country CM
        {
            get { return Countries.cameroon; }
        }
        private static Country china;
        public static Country CN
        {
            get { return Countries.china; }
        }
        private static Country colombia;
        public static Country CO
        {
            get { return Countries.colombia; }
        }
        private static Country costaRica;
        public static Country CR
        {
            get { return Countries.costaRica; }
        }
        private static Country cyprus;
        public static Country CY
        {
            get { return Countries.cyprus; }
        }
        /// <summary>
        /// The field is czechia, but the constructor sets Name to "Czech Republic"; only the Name
        /// string is visible through the Country object.
        /// </summary>
        private static Country czechia;
        /// <summary>
        /// Declared before CU, so declarations here are not strictly ordered by code; order has no
        /// effect on lookup because each entry is a separate named property.
        /// </summary>
        public static Country CZ
        {
            get { return Countries.czechia; }
        }
        private static Country cuba;
        public static Country CU
        {
            get { return Countries.cuba; }
        }
        private static Country germany;
        public static Country DE
        {
            get { return Countries.germany; }
        }
        private static Country denmark;
        public static Country DK
        {
            get { return Countries.denmark; }
        }
        private static Country dominicanRepublic;
        public static Country DO
        {
            get { return Countries.dominicanRepublic; }
        }
        private static Country algeria;
        public static Country DZ
        {
            get { return Countries.algeria; }
        }
        private static Country ecuador;
        public static Country EC
        {
            get { return Countries.ecuador; }
        }
        private static Country estonia;
        public static Country EE
        {
            get { return Countries.estonia; }
        }
        private static Country egypt;
        public static Country EG
        {
            get { return Countries.egypt; }
        }
        private static Country eritrea;
        public static Country ER
        {
            get { return Countries.eritrea; }
        }
        private static Country spain;
        public static Country ES
        {
            get { return Countries.spain; }
        }
        private static Country ethiopia;
        public static Country ET
        {
            get { return Countries.ethiopia; }
        }
        private static Country finland;
        public static Country FI
        {
            get { return Countries.finland; }
        }
        private static Country fiji;
        public static Country FJ
        {
            get { return Countries.fiji; }
        }
        private static Country faroeIslands;
        public static Country FO
        {
            get { return Countries.faroeIslands; }
        }
        private static Country france;
        public static Country FR
        {
            get { return Countries.france; }
        }
        /// <summary>
        /// Backing field for the entry whose Code is set to "UK" in the constructor.
        /// </summary>
        private static Country unitedKingdom;
        /// <summary>
        /// Both the property name and the stored Code are UK, and it sits among the F and G codes;
        /// any lookup that matches on Code must use "UK" to find this entry.
        /// </summary>
        public static Country UK
        {
            get { return Countries.unitedKingdom; }
        }

        private static Country gabon;
        public static Country GA
        {
            get { return Countries.gabon; }
        }
        private static Country grenada;
        public static Country GD
        {
            get { return Countries.grenada; }
        }
        private static Country georgia;
        public static Country GE
        {
            get { return Countries.georgia; }
        }
        private static Country ghana;
        public static Country GH
        {
            get { return Countries.ghana; }
        }
        private static Country greenland;
        public static Country GL
        {
            get { return Countries.greenland; }
        }
        private static Country gambia;
        public static Country GM
        {
            get { return Countries.gambia; }
        }
        private static Country guinea;
        public static Country GN
        {
            get { return Countries.guinea; }
        }
        private static Country greece;
        public static Country GR
        {
            get { return Countries.greece; }
        }
        private static Country guatemala;
        public static Country GT
        {
            get { return Countries.guatemala; }
        }
        private static Country guyana;
        public static Country GY
        {
            get { return Countries.guyana; }
        }
        /// <summary>
        /// The Name stored for this entry is "Hong Kong S.A.R.", with the dots, which matters to
        /// any code that compares Name strings.
        /// </summary>
        private static Country hongKongSAR;
        public static Country HK
        {
            get { return Countries.hongKongSAR; }
        }
        private static Country honduras;
        public static Country HN
        {
            get { return Countries.honduras; }
        }
        private static Country croatia;
        public static Country HR
        {
            get { return Countries.croatia; }
        }
        private static Country hungary;
        public static Country HU
        {
            get { return Countries.hungary; }
        }
        /// <summary>
        /// The property is named ID, the stored Code is "ID"; callers should not confuse it with
        /// any identifier property of Country.
        /// </summary>
        private static Country indonesia;
        public static Country ID
        {
            get { return Countries.indonesia; }
        }
        private static Country ireland;
        public static Country IE
        {
            get { return Countries.ireland; }
        }
        private static Country israel;
        public static Country IL
        {
            get { return Countries.israel; }
        }
        private static Country india;
        public static Country IN
        {
            get { return Countries.india; }
        }
        private static Country iraq;
        public static Country IQ
        {
            get { return Countries.iraq; }
        }
        private static Country iran;
        public static Country IR
        {
            get { return Countries.iran; }
        }
        private static Country iceland;
        public static Country IS
        {
            get { return Countries.iceland; }
        }
        private static Country italy;
        public static Country IT
        {
            get { return Countries.italy; }
        }
        private static Country jamaica;
        public static Country JM
        {
            get { return Countries.jamaica; }
        }
        private static Country jordan;
        public static Country JO
        {
            get { return Countries.jordan; }
        }
        private static Country japan;
        public static Country JP
        {
            get { return Countries.japan; }
        }
        private static Country kenya;
        public static Country KE
        {
            get { return Countries.kenya; }
        }
        private static Country kyrgyzstan;
        public static Country KG
        {
            get { return Countries.kyrgyzstan; }
        }
        private static Country cambodia;
        public static Country KH
        {
            get { return Countries.cambodia; }
        }
        /// <summary>
        /// KR is declared before KP; as elsewhere, declaration order is not alphabetical by code
        /// and does not affect access.
        /// </summary>
        private static Country southkorea;
        public static Country KR
        {
            get { return Countries.southkorea; }
        }
        /// <summary>
        /// The stored Name is "Korea (North)", with the parenthesised qualifier, mirroring "Korea
        /// (South)" for KR.
        /// </summary>
        private static Country northkorea;
        public static Country KP
        {
            get { return Countries.northkorea; }
        }
        private static Country kuwait;
        public static Country KW
        {
            get { return Countries.kuwait; }
        }
        private static Country kazakhstan;
        public static Country KZ
        {
            get { return Countries.kazakhstan; }
        }
        private static Country laos;
        public static Country LA
        {
            get { return Countries.laos; }
        }
        private static Country lebanon;
        public static Country LB
        {
            get { return Countries.lebanon; }
        }
        private static Country saintLucia;
        public static Country LC
        {
            get { return Countries.saintLucia; }
        }
        private static Country liechtenstein;
        public static Country LI
        {
            get { return Countries.liechtenstein; }
        }
        private static Country sriLanka;
        public static Country LK
        {
            get { return Countries.sriLanka; }
        }
        private static Country liberia;
        public static Country LR
        {
            get { return Countries.liberia; }
        }
        private static Country lithuania;
        public static Country LT
        {
            get { return Countries.lithuania; }
        }
        private static Country luxembourg;
        public static Country LU
        {
            get { return Countries.luxembourg; }
        }
        private static Country latvia;
        public static Country LV
        {
            get { return Countries.latvia; }
        }
        private static Country libya;
        public static Country LY
        {
            get { return Countries.libya; }
        }
        private static Country morocco;
        public static Country MA
        {
            get { return Countries.morocco; }
        }
        /// <summary>
        /// This backing field is the only one whose name starts with a capital letter; it is still
        /// private static and is read only through MC.
        /// </summary>
        private static Country Monaco;
        public static Country MC
        {
            get { return Countries.Monaco; }
        }
        /// <summary>
        /// The field is named moldavia while the constructor stores Name "Moldova"; the property MD
        /// is the public handle.
        /// </summary>
        private static Country moldavia;
        public static Country MD
        {
            get { return Countries.moldavia; }
        }
        private static Country montenegro;
        public static Country ME
        {
            get { return Countries.montenegro; }
        }
        private static Country northMacedonia;
        public static Country MK
        {
            get { return Countries.northMacedonia; }
        }
        private static Country mongolia;
        public static Country MN
        {
            get { return Countries.mongolia; }
        }
        /// <summary>
        /// MM is declared after MN; the properties near here and in the T range (TW before TV) are
        /// not in strict code order.
        /// </summary>
        private static Country myanmar;
        public static Country MM
        {
            get { return Countries.myanmar; }
        }
        /// <summary>
        /// Stored Name is "Macao S.A.R.", punctuated the same way as the HK entry.
        /// </summary>
        private static Country macaoSAR;
        public static Country MO
        {
            get { return Countries.macaoSAR; }
        }
        private static Country mauritania;
        public static Country MR
        {
            get { return Countries.mauritania; }
        }
        private static Country malta;
        public static Country MT
        {
            get { return Countries.malta; }
        }
        private static Country malawi;
        public static Country MW
        {
            get { return Countries.malawi; }
        }
        private static Country maldives;
        public static Country MV
        {
            get { return Countries.maldives; }
        }
        private static Country mexico;
        public static Country MX
        {
            get { return Countries.mexico; }
        }
        private static Country malaysia;
        public static Country MY
        {
            get { return Countries.malaysia; }
        }
        private static Country namibia;
        public static Country NA
        {
            get { return Countries.namibia; }
        }
        private static Country nigeria;
        public static Country NG
        {
            get { return Countries.nigeria; }
        }
        private static Country nicaragua;
        public static Country NI
        {
            get { return Countries.nicaragua; }
        }
        private static Country netherlands;
        public static Country NL
        {
            get { return Countries.netherlands; }
        }
        private static Country norway;
        public static Country NO
        {
            get { return Countries.norway; }
        }
        private static Country nepal;
        public static Country NP
        {
            get { return Countries.nepal; }
        }
        private static Country newZealand;
        public static Country NZ
        {
            get { return Countries.newZealand; }
        }
        private static Country oman;
        public static Country OM
        {
            get { return Countries.oman; }
        }
        private static Country panama;
        public static Country PA
        {
            get { return Countries.panama; }
        }
        private static Country peru;
        public static Country PE
        {
            get { return Countries.peru; }
        }
        private static Country papuaNewGuinea;
        public static Country PG
        {
            get { return Countries.papuaNewGuinea; }
        }
        /// <summary>
        /// The field carries a long name, but the constructor stores the short Name "Philippines".
        /// </summary>
        private static Country republicOfThePhilippines;
        public static Country PH
        {
            get { return Countries.republicOfThePhilippines; }
        }
        private static Country pakistan;
        public static Country PK
        {
            get { return Countries.pakistan; }
        }
        private static Country poland;
        public static Country PL
        {
            get { return Countries.poland; }
        }
        private static Country puertoRico;
        public static Country PR
        {
            get { return Countries.puertoRico; }
        }
        private static Country palestine;
        public static Country PS
        {
            get { return Countries.palestine; }
        }
        private static Country portugal;
        public static Country PT
        {
            get { return Countries.portugal; }
        }
        private static Country paraguay;
        public static Country PY
        {
            get { return Countries.paraguay; }
        }
        private static Country qatar;
        public static Country QA
        {
            get { return Countries.qatar; }
        }
        private static Country romania;
        public static Country RO
        {
            get { return Countries.romania; }
        }
        private static Country serbia;
        public static Country RS
        {
            get { return Countries.serbia; }
        }
        /// <summary>
        /// Stored Name is "Russian Federation", so a Name match on a shorter form would not find
        /// it.
        /// </summary>
        private static Country russia;
        public static Country RU
        {
            get { return Countries.russia; }
        }
        private static Country rwanda;
        public static Country RW
        {
            get { return Countries.rwanda; }
        }
        private static Country saudiArabia;
        public static Country SA
        {
            get { return Countries.saudiArabia; }
        }
        private static Country sweden;
        public static Country SE
        {
            get { return Countries.sweden; }
        }
        private static Country singapore;
        public static Country SG
        {
            get { return Countries.singapore; }
        }
        private static Country slovenia;
        public static Country SI
        {
            get { return Countries.slovenia; }
        }
        private static Country slovakia;
        public static Country SK
        {
            get { return Countries.slovakia; }
        }
        private static Country senegal;
        public static Country SN
        {
            get { return Countries.senegal; }
        }
        private static Country suriname;
        public static Country SR
        {
            get { return Countries.suriname; }
        }
        private static Country elSalvador;
        public static Country SV
        {
            get { return Countries.elSalvador; }
        }
        private static Country syria;
        public static Country SY
        {
            get { return Countries.syria; }
        }
        private static Country chad;
        public static Country TD
        {
            get { return Countries.chad; }
        }
        private static Country thailand;
        public static Country TH
        {
            get { return Countries.thailand; }
        }
        private static Country tajikistan;
        public static Country TJ
        {
            get { return Countries.tajikistan; }
        }
        private static Country turkmenistan;
        public static Country TM
        {
            get { return Countries.turkmenistan; }
        }
        private static Country tunisia;
        public static Country TN
        {
            get { return Countries.tunisia; }
        }
        private static Country turkey;
        public static Country TR
        {
            get { return Countries.turkey; }
        }
        private static Country trinidadAndTobago;
        public static Country TT
        {
            get { return Countries.trinidadAndTobago; }
        }
        private static Country taiwan;
        public static Country TW
        {
            get { return Countries.taiwan; }
        }
        private static Country tuvalu;
        public static Country TV
        {
            get { return Countries.tuvalu; }
        }
        private static Country tanzania;
        public static Country TZ
        {
            get { return Countries.tanzania; }
        }
        private static Country ukraine;
        public static Country UA
        {
            get { return Countries.ukraine; }
        }
        private static Country uganda;
        public static Country UG
        {
            get { return Countries.uganda; }
        }
        /// <summary>
        /// Like the other catalogue properties this returns a single shared instance; replacing its
        /// Regions list or editing its Name affects every reader for the life of the process.
        /// </summary>
        private static Country unitedStates;
        public static Country US
        {
            get { return Countries.unitedStates; }
        }
        private static Country uruguay;
        public static Country UY
        {
            get { return Countries.uruguay; }
        }
        private static Country uzbekistan;
        public static Country UZ
        {
            get { return Countries.uzbekistan; }
        }
        private static Country venezuela;
        public static Country VE
        {
            get { return Countries.venezuela; }
        }
        private static Country vietnam;
        public static Country VN
        {
            get { return Countries.vietnam; }
        }
        private static Country yemen;
        public static Country YE
        {
            get { return Countries.yemen; }
        }
        private static Country southAfrica;
        public static Country ZA
        {
            get { return Countries.southAfrica; }
        }
        private static Country zimbabwe;
        /// <summary>
        /// Last catalogue property; after it, nothing declares further country fields, so the
        /// constructor below must assign exactly these fields for none of the properties to return
        /// null.
        /// </summary>
        public static Country ZW
        {
            get { return Countries.zimbabwe; }
        }

        #endregion

        /// <summary>
        /// Static constructor: the runtime runs it once, before the first access to any static
        /// member of Countries, including the template properties and GetAllCountries, and guards
        /// it so concurrent first accesses see it run a single time. If any line threw, the type
        /// initializer would fail and every later use of Countries would throw
        /// TypeInitializationException.
        /// </summary>
        static Countries()
        {
            #region Countries

            // Each line builds one Country with an object initializer, setting Code to the same
            // two letters as the property name and giving it its own new empty Regions list, so no
            // two entries share a list.
            Countries.uAE = new Country() { Code = "AE", Name = "United Arab Emirates", Regions = new List<Region>() };
            Countries.afghanistan = new Country() { Code = "AF", Name = "Afghanistan", Regions = new List<Region>() };
            Countries.albania = new Country() { Code = "AL", Name = "Albania", Regions = new List<Region>() };
            Countries.armenia = new Country() { Code = "AM", Name = "Armenia", Regions = new List<Region>() };
            Countries.angola = new Country() { Code = "AO", Name = "Angola", Regions = new List<Region>() };
            Countries.argentina = new Country() { Code = "AR", Name = "Argentina", Regions = new List<Region>() };
            Countries.austria = new Country() { Code = "AT", Name = "Austria", Regions = new List<Region>() };
            Countries.australia = new Country() { Code = "AU", Name = "Australia", Regions = new List<Region>() };

            // Assignment order here has no dependency between lines; every field is set
            // independently and none reads another.
            Countries.azerbaijan = new Country() { Code = "AZ", Name = "Azerbaijan", Regions = new List<Region>() };

            #region Bosnia and Herzegovina

            // This region wraps a single assignment, like the Italy and Japan regions below; the
            // grouping is only for the editor and changes nothing at run time.
            Countries.bosniaAndHerzegovina = new Country() { Code = "BA", Name = "Bosnia and Herzegovina", Regions = new List<Region>() };

            #endregion
            Countries.bangladesh = new Country() { Code = "BD", Name = "Bangladesh", Regions = new List<Region>() };
            Countries.belgium = new Country() { Code = "BE", Name = "Belgium", Regions = new List<Region>() };
            Countries.bulgaria = new Country() { Code = "BG", Name = "Bulgaria", Regions = new List<Region>() };
            Countries.bahrain = new Country() { Code = "BH", Name = "Bahrain", Regions = new List<Region>() };
            Countries.bruneiDarussalam = new Country() { Code = "BN", Name = "Brunei Darussalam", Regions = new List<Region>() };
            Countries.bolivia = new Country() { Code = "BO", Name = "Bolivia", Regions = new List<Region>() };
            Countries.brazil = new Country() { Code = "BR", Name = "Brazil", Regions = new List<Region>() };
            Countries.bahamas = new Country() { Code = "BS", Name = "Bahamas", Regions = new List<Region>() };
            Countries.belarus = new Country() { Code = "BY", Name = "Belarus", Regions = new List<Region>() };
            Countries.belize = new Country() { Code = "BZ", Name = "Belize", Regions = new List<Region>() };
            Countries.canada = new Country() { Code = "CA", Name = "Canada", Regions = new List<Region>() };
            // Name is stored in the abbreviated form "Central African Rep.", not the full
            // spelling.
            Countries.centralAfricanRepublic = new Country() { Code = "CF", Name = "Central African Rep.", Regions = new List<Region>() };
            Countries.switzerland = new Country() { Code = "CH", Name = "Switzerland", Regions = new List<Region>() };
            Countries.ivoryCoast = new Country() { Code = "CI", Name = "Ivory Coast", Regions = new List<Region>() };
            Countries.chile = new Country() { Code = "CL", Name = "Chile", Regions = new List<Region>() };
            Countries.cameroon = new Country() { Code = "CM", Name = "Cameroon", Regions = new List<Region>() };
            Countries.china = new Country() { Code = "CN", Name = "China", Regions = new List<Region>() };
            Countries.colombia = new Country() { Code = "CO", Name = "Colombia", Regions = new List<Region>() };
            Countries.costaRica = new Country() { Code = "CR", Name = "Costa Rica", Regions = new List<Region>() };
            Countries.cyprus = new Country() { Code = "CY", Name = "Cyprus", Regions = new List<Region>() };
            // The stored Name is "Czech Republic" while the field is czechia; CZ is assigned
            // before CU, matching the declaration order above.
            Countries.czechia = new Country() { Code = "CZ", Name = "Czech Republic", Regions = new List<Region>() };
            Countries.cuba = new Country() { Code = "CU", Name = "Cuba", Regions = new List<Region>() };
            Countries.germany = new Country() { Code = "DE", Name = "Germany", Regions = new List<Region>() };
            Countries.denmark = new Country() { Code = "DK", Name = "Denmark", Regions = new List<Region>() };
            Countries.dominicanRepublic = new Country() { Code = "DO", Name = "Dominican Republic", Regions = new List<Region>() };
            Countries.algeria = new Country() { Code = "DZ", Name = "Algeria", Regions = new List<Region>() };
            Countries.ecuador = new Country() { Code = "EC", Name = "Ecuador", Regions = new List<Region>() };
            Countries.estonia = new Country() { Code = "EE", Name = "Estonia", Regions = new List<Region>() };
            Countries.egypt = new Country() { Code = "EG", Name = "Egypt", Regions = new List<Region>() };
            Countries.eritrea = new Country() { Code = "ER", Name = "Eritrea", Regions = new List<Region>() };
            Countries.spain = new Country() { Code = "ES", Name = "Spain", Regions = new List<Region>() };
            Countries.ethiopia = new Country() { Code = "ET", Name = "Ethiopia", Regions = new List<Region>() };
            Countries.finland = new Country() { Code = "FI", Name = "Finland", Regions = new List<Region>() };
            Countries.fiji = new Country() { Code = "FJ", Name = "Fiji", Regions = new List<Region>() };
            Countries.faroeIslands = new Country() { Code = "FO", Name = "Faroe Islands", Regions = new List<Region>() };
            Countries.france = new Country() { Code = "FR", Name = "France", Regions = new List<Region>() };
            // Code is set to "UK", matching the property name UK rather than any other two-letter
            // form.
            Countries.unitedKingdom = new Country() { Code = "UK", Name = "United Kingdom", Regions = new List<Region>() };
            Countries.gabon = new Country() { Code = "GA", Name = "Gabon", Regions = new List<Region>() };
            Countries.grenada = new Country() { Code = "GD", Name = "Grenada", Regions = new List<Region>() };
            Countries.georgia = new Country() { Code = "GE", Name = "Georgia", Regions = new List<Region>() };
            Countries.ghana = new Country() { Code = "GH", Name = "Ghana", Regions = new List<Region>() };
            Countries.greenland = new Country() { Code = "GL", Name = "Greenland", Regions = new List<Region>() };
            Countries.gambia = new Country() { Code = "GM", Name = "Gambia", Regions = new List<Region>() };
            Countries.guinea = new Country() { Code = "GN", Name = "Guinea", Regions = new List<Region>() };
            Countries.greece = new Country() { Code = "GR", Name = "Greece", Regions = new List<Region>() };
            Countries.guatemala = new Country() { Code = "GT", Name = "Guatemala", Regions = new List<Region>() };
            Countries.guyana = new Country() { Code = "GY", Name = "Guyana", Regions = new List<Region>() };
            // The stored Name keeps the dotted "S.A.R." suffix.
            Countries.hongKongSAR = new Country() { Code = "HK", Name = "Hong Kong S.A.R.", Regions = new List<Region>() };
            Countries.honduras = new Country() { Code = "HN", Name = "Honduras", Regions = new List<Region>() };
            Countries.croatia = new Country() { Code = "HR", Name = "Croatia", Regions = new List<Region>() };
            Countries.hungary = new Country() { Code = "HU", Name = "Hungary", Regions = new List<Region>() };
            Countries.indonesia = new Country() { Code = "ID", Name = "Indonesia", Regions = new List<Region>() };
            Countries.ireland = new Country() { Code = "IE", Name = "Ireland", Regions = new List<Region>() };
            Countries.israel = new Country() { Code = "IL", Name = "Israel", Regions = new List<Region>() };
            Countries.india = new Country() { Code = "IN", Name = "India", Regions = new List<Region>() };
            Countries.iraq = new Country() { Code = "IQ", Name = "Iraq", Regions = new List<Region>() };
            Countries.iran = new Country() { Code = "IR", Name = "Iran", Regions = new List<Region>() };
            Countries.iceland = new Country() { Code = "IS", Name = "Iceland", Regions = new List<Region>() };

            #region Italy (IT)

            // Only assignment inside the Italy region; its Regions list starts empty like every
            // other entry.
            Countries.italy = new Country() { Code = "IT", Name = "Italy", Regions = new List<Region>() };

            #endregion

            Countries.jamaica = new Country() { Code = "JM", Name = "Jamaica", Regions = new List<Region>() };
            Countries.jordan = new Country() { Code = "JO", Name = "Jordan", Regions = new List<Region>() };

            #region Japan (JP)

            // Only assignment inside the Japan region, again with an empty Regions list.
            Countries.japan = new Country() { Code = "JP", Name = "Japan", Regions = new List<Region>() };

            #endregion
            Countries.kenya = new Country() { Code = "KE", Name = "Kenya", Regions = new List<Region>() };
            Countries.kyrgyzstan = new Country() { Code = "KG", Name = "Kyrgyzstan", Regions = new List<Region>() };
            Countries.cambodia = new Country() { Code = "KH", Name = "Cambodia", Regions = new List<Region>() };
            // KR is assigned before KP, following the declaration order of the properties, which
            // itself does not follow strict code order.
            Countries.southkorea = new Country() { Code = "KR", Name = "Korea (South)", Regions = new List<Region>() };
            Countries.northkorea = new Country() { Code = "KP", Name = "Korea (North)", Regions = new List<Region>() };
            Countries.kuwait = new Country() { Code = "KW", Name = "Kuwait", Regions = new List<Region>() };
            Countries.kazakhstan = new Country() { Code = "KZ", Name = "Kazakhstan", Regions = new List<Region>() };
            Countries.laos = new Country() { Code = "LA", Name = "Laos", Regions = new List<Region>() };
            Countries.lebanon = new Country() { Code = "LB", Name = "Lebanon", Regions = new List<Region>() };
            Countries.saintLucia = new Country() { Code = "LC", Name = "Saint Lucia", Regions = new List<Region>() };
            Countries.liechtenstein = new Country() { Code = "LI", Name = "Liechtenstein", Regions = new List<Region>() };
            Countries.sriLanka = new Country() { Code = "LK", Name = "Sri Lanka", Regions = new List<Region>() };
            Countries.liberia = new Country() { Code = "LR", Name = "Liberia", Regions = new List<Region>() };
            Countries.lithuania = new Country() { Code = "LT", Name = "Lithuania", Regions = new List<Region>() };
            Countries.luxembourg = new Country() { Code = "LU", Name = "Luxembourg", Regions = new List<Region>() };
            Countries.latvia = new Country() { Code = "LV", Name = "Latvia", Regions = new List<Region>() };
            Countries.libya = new Country() { Code = "LY", Name = "Libya", Regions = new List<Region>() };
            Countries.morocco = new Country() { Code = "MA", Name = "Morocco", Regions = new List<Region>() };
            // Assigns the capitalised field Monaco; the class-name qualifier makes clear this is
            // the static field, not a type or property.
            Countries.Monaco = new Country() { Code = "MC", Name = "Monaco", Regions = new List<Region>() };
            // The field is moldavia but the stored Name is "Moldova".
            Countries.moldavia = new Country() { Code = "MD", Name = "Moldova", Regions = new List<Region>() };
            Countries.montenegro = new Country() { Code = "ME", Name = "Montenegro", Regions = new List<Region>() };
            Countries.northMacedonia = new Country() { Code = "MK", Name = "North Macedonia", Regions = new List<Region>() };
            Countries.mongolia = new Country() { Code = "MN", Name = "Mongolia", Regions = new List<Region>() };
            Countries.myanmar = new Country() { Code = "MM", Name = "Myanmar", Regions = new List<Region>() };
            // Stored Name "Macao S.A.R." keeps the dotted suffix, as HK does.
            Countries.macaoSAR = new Country() { Code = "MO", Name = "Macao S.A.R.", Regions = new List<Region>() };
            Countries.mauritania = new Country() { Code = "MR", Name = "Mauritania", Regions = new List<Region>() };
            Countries.malta = new Country() { Code = "MT", Name = "Malta", Regions = new List<Region>() };
            Countries.malawi = new Country() { Code = "MW", Name = "Malawi", Regions = new List<Region>() };
            Countries.maldives = new Country() { Code = "MV", Name = "Maldives", Regions = new List<Region>() };
            Countries.mexico = new Country() { Code = "MX", Name = "Mexico", Regions = new List<Region>() };
            Countries.malaysia = new Country() { Code = "MY", Name = "Malaysia", Regions = new List<Region>() };
            Countries.namibia = new Country() { Code = "NA", Name = "Namibia", Regions = new List<Region>() };
            Countries.nigeria = new Country() { Code = "NG", Name = "Nigeria", Regions = new List<Region>() };
            Countries.nicaragua = new Country() { Code = "NI", Name = "Nicaragua", Regions = new List<Region>() };
            Countries.netherlands = new Country() { Code = "NL", Name = "Netherlands", Regions = new List<Region>() };
            Countries.norway = new Country() { Code = "NO", Name = "Norway", Regions = new List<Region>() };
            Countries.nepal = new Country() { Code = "NP", Name = "Nepal", Regions = new List<Region>() };
            Countries.newZealand = new Country() { Code = "NZ", Name = "New Zealand", Regions = new List<Region>() };
            Countries.oman = new Country() { Code = "OM", Name = "Oman", Regions = new List<Region>() };
            Countries.panama = new Country() { Code = "PA", Name = "Panama", Regions = new List<Region>() };
            Countries.peru = new Country() { Code = "PE", Name = "Peru", Regions = new List<Region>() };
            Countries.papuaNewGuinea = new Country() { Code = "PG", Name = "Papua New Guinea", Regions = new List<Region>() };
            Countries.republicOfThePhilippines = new Country() { Code = "PH", Name = "Philippines", Regions = new List<Region>() };
            Countries.pakistan = new Country() { Code = "PK", Name = "Pakistan", Regions = new List<Region>() };
            Countries.poland = new Country() { Code = "PL", Name = "Poland", Regions = new List<Region>() };
            Countries.puertoRico = new Country() { Code = "PR", Name = "Puerto Rico", Regions = new List<Region>() };
            Countries.palestine = new Country() { Code = "PS", Name = "Palestine", Regions = new List<Region>() };
            Countries.portugal = new Country() { Code = "PT", Name = "Portugal", Regions = new List<Region>() };
            Countries.paraguay = new Country() { Code = "PY", Name = "Paraguay", Regions = new List<Region>() };
            Countries.qatar = new Country() { Code = "QA", Name = "Qatar", Regions = new List<Region>() };
            Countries.romania = new Country() { Code = "RO", Name = "Romania", Regions = new List<Region>() };
            Countries.serbia = new Country() { Code = "RS", Name = "Serbia", Regions = new List<Region>() };
            // Stored Name is "Russian Federation".
            Countries.russia = new Country() { Code = "RU", Name = "Russian Federation", Regions = new List<Region>() };
            Countries.rwanda = new Country() { Code = "RW", Name = "Rwanda", Regions = new List<Region>() };
            Countries.saudiArabia = new Country() { Code = "SA", Name = "Saudi Arabia", Regions = new List<Region>() };
            Countries.sweden = new Country() { Code = "SE", Name = "Sweden", Regions = new List<Region>() };
            Countries.singapore = new Country() { Code = "SG", Name = "Singapore", Regions = new List<Region>() };
            Countries.slovenia = new Country() { Code = "SI", Name = "Slovenia", Regions = new List<Region>() };
            Countries.slovakia = new Country() { Code = "SK", Name = "Slovakia", Regions = new List<Region>() };
            Countries.senegal = new Country() { Code = "SN", Name = "Senegal", Regions = new List<Region>() };
            Countries.suriname = new Country() { Code = "SR", Name = "Suriname", Regions = new List<Region>() };
            Countries.elSalvador = new Country() { Code = "SV", Name = "El Salvador", Regions = new List<Region>() };
            Countries.syria = new Country() { Code = "SY", Name = "Syria", Regions = new List<Region>() };
            Countries.chad = new Country() { Code = "TD", Name = "Chad", Regions = new List<Region>() };
            Countries.thailand = new Country() { Code = "TH", Name = "Thailand", Regions = new List<Region>() };
            Countries.tajikistan = new Country() { Code = "TJ", Name = "Tajikistan", Regions = new List<Region>() };
            Countries.turkmenistan = new Country() { Code = "TM", Name = "Turkmenistan", Regions = new List<Region>() };
            Countries.tunisia = new Country() { Code = "TN", Name = "Tunisia", Regions = new List<Region>() };
            Countries.turkey = new Country() { Code = "TR", Name = "Turkey", Regions = new List<Region>() };
            Countries.trinidadAndTobago = new Country() { Code = "TT", Name = "Trinidad and Tobago", Regions = new List<Region>() };
            // TW is assigned before TV, as the properties are declared.
            Countries.taiwan = new Country() { Code = "TW", Name = "Taiwan", Regions = new List<Region>() };
            Countries.tuvalu = new Country() { Code = "TV", Name = "Tuvalu", Regions = new List<Region>() };
            Countries.tanzania = new Country() { Code = "TZ", Name = "Tanzania", Regions = new List<Region>() };
            Countries.ukraine = new Country() { Code = "UA", Name = "Ukraine", Regions = new List<Region>() };
            Countries.uganda = new Country() { Code = "UG", Name = "Uganda", Regions = new List<Region>() };
            Countries.unitedStates = new Country() { Code = "US", Name = "United States", Regions = new List<Region>() };
            Countries.uruguay = new Country() { Code = "UY", Name = "Uruguay", Regions = new List<Region>() };
            Countries.uzbekistan = new Country() { Code = "UZ", Name = "Uzbekistan", Regions = new List<Region>() };
            Countries.venezuela = new Country() { Code = "VE", Name = "Venezuela", Regions = new List<Region>() };
            // Stored Name is "Viet Nam", written as two words.
            Countries.vietnam = new Country() { Code = "VN", Name = "Viet Nam", Regions = new List<Region>() };
            Countries.yemen = new Country() { Code = "YE", Name = "Yemen", Regions = new List<Region>() };
            Countries.southAfrica = new Country() { Code = "ZA", Name = "South Africa", Regions = new List<Region>() };
            // Final assignment; once the constructor reaches here every catalogue field holds its
            // own Country, each with an empty Regions list, and the shared instances stay in place
            // for the life of the process.
            Countries.zimbabwe = new Country() { Code = "ZW", Name = "Zimbabwe", Regions = new List<Region>() };
            #endregion
        }
    }
}
