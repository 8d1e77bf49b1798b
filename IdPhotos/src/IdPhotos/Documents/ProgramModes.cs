using System;

namespace IdPhotos.Documents
{
    /// <summary>
    /// The editions of the program, one bit each, and their families. A document format lists the
    /// editions that offer it (IdSpecMethodAttribute). All is 223, the default that
    /// CustomAttributes/SettingAttribute.cs shows: every edition but DokForSolrinia, which offers
    /// only the formats that name it or its family.
    /// </summary>
    [Flags]
    public enum ProgramModes
    {
        None = 0,
        IdPhotosNormal = 1,
        IDPassportExpress = 2,
        ProPassportPhotoStudio = 16,
        DokForSolrinia = 32,
        DokNormal = 64,
        DokEvderix = 128,
        IdPhotosFamily = 0x1F,
        DokumentyFamily = DokNormal | DokEvderix | DokForSolrinia,
        All = 223
    }
}
