/*
 * Hands out one shared DocumentIcon per document kind, each pairing a fixed string key with an
 * image taken from the Documents resources. Every accessor follows the same lazy pattern: a
 * private static field starts null, the first call builds the icon and stores it through an
 * assignment inside a null-coalescing expression, and every later call returns that stored
 * instance. Because no field is ever reset, each accessor reads its resource once for the life of
 * the process, and repeated calls yield the same object by reference. Most accessors are methods,
 * while ADR is a property.
 */
using IdPhotos.Documents.Model;

namespace IdPhotos.Documents.Catalog
{
    /// <summary>
    /// Static holder, so the cached icons live as long as the application domain. Nothing here
    /// clears or replaces a cached icon, so a resource that changes after its first read is not
    /// picked up until the process starts again.
    /// </summary>
    public static class DocumentIcons
    {
        /// <summary>
        /// Backing cache for the accessors below, one field per accessor. Null means that icon has
        /// not been requested yet. Each field is written only inside its own accessor, and once set
        /// it never goes back to null, because the constructor call always produces a non-null
        /// reference.
        /// </summary>
        private static DocumentIcon adrIcon;
        private static DocumentIcon comIcon;
        private static DocumentIcon bicycleIcon;
        private static DocumentIcon chainsawIcon;
        private static DocumentIcon driveLicenseIcon;
        private static DocumentIcon excavatorIcon;
        private static DocumentIcon truckDriverIcon;
        private static DocumentIcon firemanIcon;
        private static DocumentIcon forestIcon;
        private static DocumentIcon forkliftIcon;
        private static DocumentIcon graduationIcon;
        private static DocumentIcon idCardIcon;
        private static DocumentIcon jailIcon;
        private static DocumentIcon jobIcon;
        private static DocumentIcon medicalLicenseIcon;
        private static DocumentIcon nurseIcon;
        private static DocumentIcon passportIcon;
        private static DocumentIcon policeIcon;
        private static DocumentIcon schoolIcon;
        private static DocumentIcon soldierIcon;
        private static DocumentIcon sportIcon;
        private static DocumentIcon sportCoachIcon;
        private static DocumentIcon studentIcon;
        private static DocumentIcon taxiIcon;
        private static DocumentIcon trainIcon;
        private static DocumentIcon urbanIcon;
        private static DocumentIcon visaIcon;
        private static DocumentIcon workIcon;
        private static DocumentIcon cartographIcon;
        private static DocumentIcon detectiveIcon;
        private static DocumentIcon euroYouthCardIcon;
        private static DocumentIcon guardIcon;
        private static DocumentIcon gunIcon;
        private static DocumentIcon tagIcon;
        private static DocumentIcon formIcon;
        private static DocumentIcon sailingLicenseIcon;
        private static DocumentIcon handicapIcon;
        private static DocumentIcon soccerIcon;
        private static DocumentIcon justiceIcon;
        private static DocumentIcon fishIcon;
        /// <summary>
        /// The pl-prefixed fields are declared in a different order from their accessors further
        /// down. The order has no effect, since each field is independent and is only touched by
        /// its matching accessor.
        /// </summary>
        private static DocumentIcon plZusIcon;
        private static DocumentIcon plSopIcon;
        private static DocumentIcon plItdIcon;
        private static DocumentIcon plSanepidIcon;
        private static DocumentIcon plPzlIcon;
        private static DocumentIcon plNikIcon;
        private static DocumentIcon plPipIcon;
        private static DocumentIcon plSluzbaCelnaIcon;

        /// <summary>
        /// The image comes from the GetCom method rather than a resource property. GetCom therefore
        /// runs only on the first call, and its result is captured in the new icon under the key
        /// "COM".
        /// </summary>
        public static DocumentIcon Com(){
            // Worked trace: on the first call comIcon is null, so the right side of ?? runs,
            // stores the new icon in comIcon and yields it. On the second call comIcon is
            // non-null, so the right side is skipped entirely and the same object comes back
            // without touching Resources.
            DocumentIcon resourceMan = comIcon ?? (comIcon = new DocumentIcon("COM", IdPhotos.Documents.Properties.Resources.GetCom()));
            return resourceMan;
        }

        /// <summary>
        /// Exposed as a property rather than a method, so callers write DocumentIcons.ADR without
        /// parentheses. Turning it into a method would break those call sites. Caching behaves
        /// exactly as in the method accessors.
        /// </summary>
        public static DocumentIcon ADR
        {
            get
            {
                DocumentIcon resourceMan = adrIcon ?? (adrIcon = new DocumentIcon("ADR", IdPhotos.Documents.Properties.Resources.ADR));
                return resourceMan;
            }
        }

        /// <summary>
        /// The key "bicycle" is the resource member name as it stands. Most accessors below pair a
        /// key with the resource member of the same spelling.
        /// </summary>
        public static DocumentIcon Bicycle(){
            DocumentIcon resourceMan = bicycleIcon ?? (bicycleIcon = new DocumentIcon("bicycle", IdPhotos.Documents.Properties.Resources.bicycle));
            return resourceMan;
        }

        public static DocumentIcon Chainsaw(){
            DocumentIcon resourceMan = chainsawIcon ?? (chainsawIcon = new DocumentIcon("chainsaw", IdPhotos.Documents.Properties.Resources.chainsaw));
            return resourceMan;
        }

        /// <summary>
        /// The key is the camel-cased "driveLicense", while the image comes from GetDriveLicense.
        /// Anything that matches icons by key sees this exact spelling, so renaming the method does
        /// not change the key.
        /// </summary>
        public static DocumentIcon DriveLicense(){
            DocumentIcon resourceMan = driveLicenseIcon ?? (driveLicenseIcon = new DocumentIcon("driveLicense", IdPhotos.Documents.Properties.Resources.GetDriveLicense()));
            return resourceMan;
        }

        public static DocumentIcon Excavator(){
            DocumentIcon resourceMan = excavatorIcon ?? (excavatorIcon = new DocumentIcon("excavator", IdPhotos.Documents.Properties.Resources.excavator));
            return resourceMan;
        }

        /// <summary>
        /// Like DriveLicense, this one reads its image through a Get method, GetTruckDriver,
        /// instead of a resource property. That method is invoked only when truckDriverIcon is
        /// still null.
        /// </summary>
        public static DocumentIcon TruckDriver(){
            DocumentIcon resourceMan = truckDriverIcon ?? (truckDriverIcon = new DocumentIcon("truckDriver", IdPhotos.Documents.Properties.Resources.GetTruckDriver()));
            return resourceMan;
        }

        public static DocumentIcon Fireman(){
            DocumentIcon resourceMan = firemanIcon ?? (firemanIcon = new DocumentIcon("fireman", IdPhotos.Documents.Properties.Resources.GetFireman()));
            return resourceMan;
        }

        public static DocumentIcon Forest(){
            DocumentIcon resourceMan = forestIcon ?? (forestIcon = new DocumentIcon("forest", IdPhotos.Documents.Properties.Resources.forest));
            return resourceMan;
        }

        public static DocumentIcon Forklift(){
            DocumentIcon resourceMan = forkliftIcon ?? (forkliftIcon = new DocumentIcon("forklift", IdPhotos.Documents.Properties.Resources.forklift));
            return resourceMan;
        }

        public static DocumentIcon Graduation(){
            DocumentIcon resourceMan = graduationIcon ?? (graduationIcon = new DocumentIcon("graduation", IdPhotos.Documents.Properties.Resources.graduation));
            return resourceMan;
        }

        /// <summary>
        /// Uses GetIdCard for the image. The key "idCard" keeps the camel case of the field name
        /// rather than the capitalised method name IdCard.
        /// </summary>
        public static DocumentIcon IdCard(){
            DocumentIcon resourceMan = idCardIcon ?? (idCardIcon = new DocumentIcon("idCard", IdPhotos.Documents.Properties.Resources.GetIdCard()));
            return resourceMan;
        }

        public static DocumentIcon Jail(){
            DocumentIcon resourceMan = jailIcon ?? (jailIcon = new DocumentIcon("jail", IdPhotos.Documents.Properties.Resources.jail));
            return resourceMan;
        }

        /// <summary>
        /// The resource property job is read only on the first call. After that the cached jobIcon
        /// is returned even if the resource itself would now return a different object.
        /// </summary>
        public static DocumentIcon Job(){
            DocumentIcon resourceMan = jobIcon ?? (jobIcon = new DocumentIcon("job", IdPhotos.Documents.Properties.Resources.job));
            return resourceMan;
        }

        public static DocumentIcon MedicalLicense(){
            DocumentIcon resourceMan = medicalLicenseIcon ?? (medicalLicenseIcon = new DocumentIcon("medicalLicense", IdPhotos.Documents.Properties.Resources.GetMedicalLicense()));
            return resourceMan;
        }

        public static DocumentIcon Nurse(){
            DocumentIcon resourceMan = nurseIcon ?? (nurseIcon = new DocumentIcon("nurse", IdPhotos.Documents.Properties.Resources.nurse));
            return resourceMan;
        }

        /// <summary>
        /// Same lazy pattern, with key "passport" and the passport resource property. Two calls to
        /// Passport() always return the same reference, so callers may compare it with == safely.
        /// </summary>
        public static DocumentIcon Passport(){
            DocumentIcon resourceMan = passportIcon ?? (passportIcon = new DocumentIcon("passport", IdPhotos.Documents.Properties.Resources.passport));
            return resourceMan;
        }

        public static DocumentIcon Police(){
            DocumentIcon resourceMan = policeIcon ?? (policeIcon = new DocumentIcon("police", IdPhotos.Documents.Properties.Resources.police));
            return resourceMan;
        }

        public static DocumentIcon School(){
            DocumentIcon resourceMan = schoolIcon ?? (schoolIcon = new DocumentIcon("school", IdPhotos.Documents.Properties.Resources.school));
            return resourceMan;
        }

        public static DocumentIcon Soldier(){
            DocumentIcon resourceMan = soldierIcon ?? (soldierIcon = new DocumentIcon("soldier", IdPhotos.Documents.Properties.Resources.GetSoldier()));
            return resourceMan;
        }

        public static DocumentIcon Sport(){
            DocumentIcon resourceMan = sportIcon ?? (sportIcon = new DocumentIcon("sport", IdPhotos.Documents.Properties.Resources.sport));
            return resourceMan;
        }

        public static DocumentIcon SportCoach(){
            DocumentIcon resourceMan = sportCoachIcon ?? (sportCoachIcon = new DocumentIcon("sportCoach", IdPhotos.Documents.Properties.Resources.GetSportCoach()));
            return resourceMan;
        }

        public static DocumentIcon Student(){
            DocumentIcon resourceMan = studentIcon ?? (studentIcon = new DocumentIcon("student", IdPhotos.Documents.Properties.Resources.student));
            return resourceMan;
        }

        /// <summary>
        /// GetTaxi is called at most once per process, because taxiIcon keeps its first value and
        /// the right side of ?? is skipped on every later call.
        /// </summary>
        public static DocumentIcon Taxi(){
            DocumentIcon resourceMan = taxiIcon ?? (taxiIcon = new DocumentIcon("taxi", IdPhotos.Documents.Properties.Resources.GetTaxi()));
            return resourceMan;
        }

        public static DocumentIcon Train(){
            DocumentIcon resourceMan = trainIcon ?? (trainIcon = new DocumentIcon("train", IdPhotos.Documents.Properties.Resources.train));
            return resourceMan;
        }

        public static DocumentIcon Urban(){
            DocumentIcon resourceMan = urbanIcon ?? (urbanIcon = new DocumentIcon("urban", IdPhotos.Documents.Properties.Resources.urban));
            return resourceMan;
        }

        public static DocumentIcon Visa(){
            DocumentIcon resourceMan = visaIcon ?? (visaIcon = new DocumentIcon("visa", IdPhotos.Documents.Properties.Resources.visa));
            return resourceMan;
        }

        public static DocumentIcon Work(){
            DocumentIcon resourceMan = workIcon ?? (workIcon = new DocumentIcon("work", IdPhotos.Documents.Properties.Resources.work));
            return resourceMan;
        }

        public static DocumentIcon Cartograph(){
            DocumentIcon resourceMan = cartographIcon ?? (cartographIcon = new DocumentIcon("cartograph", IdPhotos.Documents.Properties.Resources.GetCartograph()));
            return resourceMan;
        }

        public static DocumentIcon Detective(){
            DocumentIcon resourceMan = detectiveIcon ?? (detectiveIcon = new DocumentIcon("detective", IdPhotos.Documents.Properties.Resources.detective));
            return resourceMan;
        }

        /// <summary>
        /// The key "euroYouthCard" and the image from GetEuroYouthCard are bound together here on
        /// the first call. Changing either only affects icons created after the process restarts.
        /// </summary>
        public static DocumentIcon EuroYouthCard(){
            DocumentIcon resourceMan = euroYouthCardIcon ?? (euroYouthCardIcon = new DocumentIcon("euroYouthCard", IdPhotos.Documents.Properties.Resources.GetEuroYouthCard()));
            return resourceMan;
        }

        public static DocumentIcon Guard(){
            DocumentIcon resourceMan = guardIcon ?? (guardIcon = new DocumentIcon("guard", IdPhotos.Documents.Properties.Resources.guard));
            return resourceMan;
        }

        public static DocumentIcon Gun(){
            DocumentIcon resourceMan = gunIcon ?? (gunIcon = new DocumentIcon("gun", IdPhotos.Documents.Properties.Resources.gun));
            return resourceMan;
        }

        public static DocumentIcon Tag(){
            DocumentIcon resourceMan = tagIcon ?? (tagIcon = new DocumentIcon("tag", IdPhotos.Documents.Properties.Resources.tag));
            return resourceMan;
        }

        public static DocumentIcon Form(){
            DocumentIcon resourceMan = formIcon ?? (formIcon = new DocumentIcon("form", IdPhotos.Documents.Properties.Resources.form));
            return resourceMan;
        }

        /// <summary>
        /// The image for this icon comes from GetSailingLicense rather than a property. The key
        /// "sailingLicense" follows the camel-case convention used by the other multi-word keys.
        /// </summary>
        public static DocumentIcon SailingLicense(){
            DocumentIcon resourceMan = sailingLicenseIcon ?? (sailingLicenseIcon = new DocumentIcon("sailingLicense", IdPhotos.Documents.Properties.Resources.GetSailingLicense()));
            return resourceMan;
        }

        public static DocumentIcon Handicap(){
            DocumentIcon resourceMan = handicapIcon ?? (handicapIcon = new DocumentIcon("handicap", IdPhotos.Documents.Properties.Resources.handicap));
            return resourceMan;
        }

        public static DocumentIcon Soccer(){
            DocumentIcon resourceMan = soccerIcon ?? (soccerIcon = new DocumentIcon("soccer", IdPhotos.Documents.Properties.Resources.soccer));
            return resourceMan;
        }

        public static DocumentIcon Justice(){
            DocumentIcon resourceMan = justiceIcon ?? (justiceIcon = new DocumentIcon("justice", IdPhotos.Documents.Properties.Resources.justice));
            return resourceMan;
        }

        public static DocumentIcon Fish(){
            DocumentIcon resourceMan = fishIcon ?? (fishIcon = new DocumentIcon("fish", IdPhotos.Documents.Properties.Resources.fish));
            return resourceMan;
        }

        /// <summary>
        /// Keys for the pl-prefixed icons contain an underscore, here "pl_itd", copied from the
        /// resource member name rather than from the method name PlItd.
        /// </summary>
        public static DocumentIcon PlItd(){
            DocumentIcon resourceMan = plItdIcon ?? (plItdIcon = new DocumentIcon("pl_itd", IdPhotos.Documents.Properties.Resources.pl_itd));
            return resourceMan;
        }

        public static DocumentIcon PlZus(){
            DocumentIcon resourceMan = plZusIcon ?? (plZusIcon = new DocumentIcon("pl_zus", IdPhotos.Documents.Properties.Resources.pl_zus));
            return resourceMan;
        }

        /// <summary>
        /// Unlike most pl-prefixed accessors, this one reads its image through GetPlSop, so that
        /// method runs only on the first request. The key still takes the underscore form "pl_sop".
        /// </summary>
        public static DocumentIcon PlSop(){
            DocumentIcon resourceMan = plSopIcon ?? (plSopIcon = new DocumentIcon("pl_sop", IdPhotos.Documents.Properties.Resources.GetPlSop()));
            return resourceMan;
        }

        public static DocumentIcon PlSanepid(){
            DocumentIcon resourceMan = plSanepidIcon ?? (plSanepidIcon = new DocumentIcon("pl_sanepid", IdPhotos.Documents.Properties.Resources.pl_sanepid));
            return resourceMan;
        }

        public static DocumentIcon PlPzl(){
            DocumentIcon resourceMan = plPzlIcon ?? (plPzlIcon = new DocumentIcon("pl_pzl", IdPhotos.Documents.Properties.Resources.pl_pzl));
            return resourceMan;
        }

        public static DocumentIcon PlNik(){
            DocumentIcon resourceMan = plNikIcon ?? (plNikIcon = new DocumentIcon("pl_nik", IdPhotos.Documents.Properties.Resources.pl_nik));
            return resourceMan;
        }

        /// <summary>
        /// Key "pl_pip" with the pl_pip resource property. This follows the same underscore pattern
        /// as the other pl-prefixed accessors, and the image is cached after the first call.
        /// </summary>
        public static DocumentIcon PlPip(){
            DocumentIcon resourceMan = plPipIcon ?? (plPipIcon = new DocumentIcon("pl_pip", IdPhotos.Documents.Properties.Resources.pl_pip));
            return resourceMan;
        }

        /// <summary>
        /// Written as an expression-bodied member, but it caches exactly like the block-bodied
        /// accessors. Its key "pl_sluzbacelna" is lowercase after the prefix, unlike the
        /// camel-cased method name, and the image comes from GetPlSluzbaCelna, which runs only on
        /// the first call.
        /// </summary>
        public static DocumentIcon PlSluzbaCelna() =>
            plSluzbaCelnaIcon ?? (plSluzbaCelnaIcon = new DocumentIcon("pl_sluzbacelna", IdPhotos.Documents.Properties.Resources.GetPlSluzbaCelna()));
    }
}
