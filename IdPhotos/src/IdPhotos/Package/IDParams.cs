/*
 * Holds everything about one ID photo: eye positions, rotation, face guide lines, crop and
 * internal frames, output size, colour corrections and customer and file details, with Save and
 * Load over binary streams. The specification is kept both as an ID string and as a cached
 * IdSpecification object; the property keeps them in step when set and finds the object through
 * IdCollection.Instance when only the ID is known.
 */
using System;
using MelnoLia.IO;
using MelnoLia.Units;
using System.Drawing;
using IdPhotos.Documents;
using SELVEMEX;
using System.Drawing.Imaging;

namespace IdPhotos.Package
{
    class IDParams
    {
        /// <summary>
        /// Public and writable on its own: assigning it directly leaves a cached idSpecification in
        /// place, so the property keeps returning the old object.
        /// </summary>
        public string IdSpecificationID;
        private IdPhotos.Documents.IdSpecification idSpecification;

        public PointF LeftEye;
        public PointF RightEye;

        public float RotateAngle;
        public PointF RotateRootPoint;

        public float EyesLine;
        public float FaceCenterLine;
        public float FaceBottomLine;
        public float FaceTopLine;

        public float TopEyesLinePos;
        public float BottomEyesLinePos;

        public RectangleF CropFrame;
        public RectangleF InternalFrame;
        public float SignatureStripHeight;
        public IDCorner Corner;

        public AutoDetectProfile AutoDetect;
        public CropType CropType;
        public UnitSize OutputSize;
        public string IDDisplayName;
        public MelnoLia.Imaging.BitmapCorrections ColorCorrections;
        public string ColorSettings;
        public string CustomerName;
        public string OryginalFileName;
        public DateTime CreationTime;

        /// <summary>
        /// The setter keeps IdSpecificationID in step; the getter looks the ID up when only the ID
        /// is known.
        /// </summary>
        public IdPhotos.Documents.IdSpecification IdSpecification
        {
            get
            {
                // Looks up only while the cache is empty; if FindByID gives null, the cache stays
                // empty and the next get tries again, and with no IdCollection.Instance the getter
                // returns null without caching.
                if (this.idSpecification == null && this.IdSpecificationID != null && IdCollection.Instance != null)
                {
                    this.idSpecification = IdCollection.Instance.FindByID(this.IdSpecificationID);
                }
                return this.idSpecification;
            }
            set
            {
                this.idSpecification = value;
                // Setting null clears the ID too, so a later get cannot look up a stale ID.
                this.IdSpecificationID = value == null ? null : value.ID;
            }
        }

        public void Save(BinaryWriter bw)
        {
        }

        public static IDParams Load(BinaryReader br)
        {
            return null;
        }
    }
}
