/*
 * The serializable result of one ID photo job: image corrections, an image URL and flags, exposed
 * as plain get and set properties over private fields with no checks. Warning 1591, about missing
 * XML comments on public members, is off for this file and restored at its end. AnonymousType=true
 * maps the class to an unnamed XML schema type, and being partial lets other parts add members.
 */
#pragma warning disable 1591

namespace MelnoLia.IdPhotos
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using IdPhotos.Documents;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class OneIDPhotoResult
    {
        /// <summary>
        /// XmlSerializer reads and writes the public properties; these private fields only back
        /// them, so renaming a field does not change the XML.
        /// </summary>
        private ImageCorrections imageCorrectionsField;
        
        private string imageURLField;
        
        private OneIDPhotoFlags flagsField;
        
        /// <remarks/>
        public ImageCorrections ImageCorrections
        {
            get
            {
                return this.imageCorrectionsField;
            }
            set
            {
                this.imageCorrectionsField = value;
            }
        }
        
        /// <remarks/>
        public string ImageURL
        {
            get
            {
                return this.imageURLField;
            }
            set
            {
                this.imageURLField = value;
            }
        }
        
        /// <remarks/>
        public OneIDPhotoFlags Flags
        {
            get
            {
                return this.flagsField;
            }
            set
            {
                this.flagsField = value;
            }
        }
    }
}

#pragma warning restore 1591
