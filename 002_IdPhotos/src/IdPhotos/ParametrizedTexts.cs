using System.Runtime.CompilerServices;
using System.Text;

namespace IdPhotos
{
    /// <summary>
    /// Builds output file names and texts by filling parameters into a pattern. The class has no
    /// fields, so each result depends only on the arguments passed in.
    /// </summary>
    internal static class ParametrizedTexts
    {
        /// <summary>
        /// Every value arrives already as text, the quantity included. The overload below takes a
        /// nesting object, a photo collection and an int count instead. userText defaults to empty,
        /// so callers without a user text can leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GenerateFileName(string fileNamingPattern,
                                                string srcFileName,
                                                string customerName,
                                                string idPhotoType,
                                                string idPhotoSize,
                                                string outputSize,
                                                string idPhotoCountry,
                                                string quantity,
                                                string userText = "")
        {


            return default(System.String);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GenerateFileName(string fileNamingPattern, 
                                                IdPhotos.Nesting.NestingObject nestingObject, 
                                                IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection,
                                                int quantity,
                                                string userText="")
        {


            return default(System.String);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ConvertBoolToBiMarker(bool val)
        {
 
			return default(System.String);
        }

        /// <summary>
        /// Unlike GenerateFileName, userText has no default here, so every caller must pass it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Process(
                                               string sourceText,
                                               IdPhotos.Nesting.NestingObject nObj, 
                                               IdPhotos.Package.IDPhotoClassCollection idFiles,
                                               string userText, 
                                               AdditionalParams additionalParams,
                                               bool certificateMode)
        {


            return default(System.String);
        }

        /// <summary>
        /// Changes the builder in place and returns nothing, so several parameters can be
        /// substituted into one buffer without creating a new string each time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Replace(StringBuilder sb, string paramName, string paramValue)
        {
 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllCustomers(IdPhotos.Nesting.NestingObject nestingObject, 
                                               IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {

 
			return default(System.String);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllIdPhotoCountries(IdPhotos.Nesting.NestingObject nestingObject, 
                                                      IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {

 
			return default(System.String);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllIdPhotoTypes(IdPhotos.Nesting.NestingObject nestingObject, 
                                                  IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {

 
			return default(System.String);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllIdPhotoSizes(IdPhotos.Nesting.NestingObject nestingObject, 
                                                  IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {

 
			return default(System.String);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAllFileNames(IdPhotos.Nesting.NestingObject nestingObject, 
                                               IdPhotos.Package.IDPhotoClassCollection idPhotoClassCollection)
        {
 
			return default(System.String);
        }
    }
}
