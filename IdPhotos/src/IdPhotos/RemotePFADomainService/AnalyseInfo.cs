/*
 * Carries one analysis record through a data-contract serializer: a crop rectangle, a detected
 * rotation, a head tilt angle, seven landmark groups that each hold a box and a detection flag, a
 * pass flag, a result value, an integer index, preview image bytes and a string id. When a message
 * is read, the serializer fills an instance by calling the property setters. When one is written,
 * it reads the getters. Each setter stores a value only when it differs from the current one and
 * then calls RaisePropertyChanged with its own property name, so subscribers hear once per real
 * change. Members the contract does not know are kept in ExtensionData so they can be written back
 * out unchanged.
 */
namespace IdPhotos.RemotePFADomainService {
    /// <summary>
    /// The debugger steps over these accessors rather than into them. The DataContract Name and
    /// Namespace set the element name and namespace used on the wire, so editing either stops the
    /// serializer from matching messages from the other side. Serializable additionally allows
    /// formatter-based serialization of the fields below.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AnalyseInfo", Namespace="http://schemas.datacontract.org/2004/07/PFA.Web.Assets")]
    [global::System.SerializableAttribute()]
    public class AnalyseInfo : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Marked NonSerialized so formatter-based serialization skips it; only the data-contract
        /// path fills it, through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a formatter stream that lacks this field still deserialize, leaving
        /// it at 0. The four Crop values are independent doubles; nothing here checks that width or
        /// height is positive or that the rectangle fits any image.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Crop_HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Crop_WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Crop_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Crop_YField;

        /// <summary>
        /// Holds a RotateType value; until a setter or the serializer assigns one, it is that
        /// type's default.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::IdPhotos.RemotePFADomainService.RotateType DetectedRotationField;
        
        /// <summary>
        /// EyesPair starts a pattern of five fields (Height, IsDetected, Width, X, Y) repeated for
        /// FaceWidth, Face, LeftEye, Mouth, Nouse and RightEye. The flag and the four numbers are
        /// stored independently, so a false flag does not zero the box, and an unset box reads as
        /// 0, 0, 0, 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EyesPair_HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EyesPair_IsDetectedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EyesPair_WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EyesPair_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EyesPair_YField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FaceWidth_HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FaceWidth_IsDetectedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FaceWidth_WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FaceWidth_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FaceWidth_YField;
        
        /// <summary>
        /// Face and FaceWidth are two separate groups; nothing in this class copies or reconciles
        /// values between them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Face_HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Face_IsDetectedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Face_WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Face_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Face_YField;
        
        /// <summary>
        /// A plain double with no range check; this class fixes neither its unit nor its sign
        /// convention.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HeadTiltAngleField;
        
        /// <summary>
        /// LeftEye, RightEye and EyesPair are three separate groups; nothing here derives the pair
        /// from the single eyes or checks that they agree.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double LeftEye_HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LeftEye_IsDetectedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double LeftEye_WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double LeftEye_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double LeftEye_YField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Mouth_HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Mouth_IsDetectedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Mouth_WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Mouth_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Mouth_YField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Nouse_HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Nouse_IsDetectedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Nouse_WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Nouse_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Nouse_YField;
        
        /// <summary>
        /// Pass and Result are stored side by side, and no member keeps them consistent with each
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PassField;

        /// <summary>
        /// Stores whatever array reference it is given, with no copy, so later writes into that
        /// array by the caller show through PreviewPhoto.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PreviewPhotoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::IdPhotos.RemotePFADomainService.ProcessResult ResultField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RightEye_HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RightEye_IsDetectedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RightEye_WidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RightEye_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RightEye_YField;
        
        /// <summary>
        /// An int that reads 0 when the incoming message omits it, which cannot be told apart from
        /// a sent 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TeethVisibilityIndexField;
        
        /// <summary>
        /// Null until assigned or when the message carries no sID element.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sIDField;
        
        /// <summary>
        /// Round-trip store for unknown members, so a newer peer's extra data survives a read and
        /// write through this class. The setter assigns unconditionally and raises no change
        /// notification. Browsable(false) keeps it out of property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// With no Order given, the serializer writes members in alphabetical order of these
        /// property names, so renaming a property changes both its element name and its position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Crop_Height {
            get {
                return this.Crop_HeightField;
            }
            set {
                // double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0. So setting
                // NaN twice raises the event once, and setting -0.0 over 0.0 neither stores the
                // new value nor raises.
                if ((this.Crop_HeightField.Equals(value) != true)) {
                    this.Crop_HeightField = value;
                    // The string must match the property name exactly, or listeners filtering on
                    // "Crop_Height" will never see the change.
                    this.RaisePropertyChanged("Crop_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Crop_Width {
            get {
                return this.Crop_WidthField;
            }
            set {
                if ((this.Crop_WidthField.Equals(value) != true)) {
                    this.Crop_WidthField = value;
                    this.RaisePropertyChanged("Crop_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Crop_X {
            get {
                return this.Crop_XField;
            }
            set {
                if ((this.Crop_XField.Equals(value) != true)) {
                    this.Crop_XField = value;
                    this.RaisePropertyChanged("Crop_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Crop_Y {
            get {
                return this.Crop_YField;
            }
            set {
                if ((this.Crop_YField.Equals(value) != true)) {
                    this.Crop_YField = value;
                    this.RaisePropertyChanged("Crop_Y");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::IdPhotos.RemotePFADomainService.RotateType DetectedRotation {
            get {
                return this.DetectedRotationField;
            }
            set {
                // Compared with Equals, so assigning the value already held stores nothing and
                // raises nothing.
                if ((this.DetectedRotationField.Equals(value) != true)) {
                    this.DetectedRotationField = value;
                    this.RaisePropertyChanged("DetectedRotation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double EyesPair_Height {
            get {
                return this.EyesPair_HeightField;
            }
            set {
                if ((this.EyesPair_HeightField.Equals(value) != true)) {
                    this.EyesPair_HeightField = value;
                    this.RaisePropertyChanged("EyesPair_Height");
                }
            }
        }

        /// <summary>
        /// On a fresh instance the field is already false, so setting false raises nothing; only
        /// the first true raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EyesPair_IsDetected {
            get {
                return this.EyesPair_IsDetectedField;
            }
            set {
                if ((this.EyesPair_IsDetectedField.Equals(value) != true)) {
                    this.EyesPair_IsDetectedField = value;
                    this.RaisePropertyChanged("EyesPair_IsDetected");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double EyesPair_Width {
            get {
                return this.EyesPair_WidthField;
            }
            set {
                if ((this.EyesPair_WidthField.Equals(value) != true)) {
                    this.EyesPair_WidthField = value;
                    this.RaisePropertyChanged("EyesPair_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double EyesPair_X {
            get {
                return this.EyesPair_XField;
            }
            set {
                if ((this.EyesPair_XField.Equals(value) != true)) {
                    this.EyesPair_XField = value;
                    this.RaisePropertyChanged("EyesPair_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double EyesPair_Y {
            get {
                return this.EyesPair_YField;
            }
            set {
                if ((this.EyesPair_YField.Equals(value) != true)) {
                    this.EyesPair_YField = value;
                    this.RaisePropertyChanged("EyesPair_Y");
                }
            }
        }
        
        /// <summary>
        /// Follows the same five-member pattern as EyesPair. Every setter below repeats the
        /// compare, store and raise steps in that order, so handlers read the new value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double FaceWidth_Height {
            get {
                return this.FaceWidth_HeightField;
            }
            set {
                if ((this.FaceWidth_HeightField.Equals(value) != true)) {
                    this.FaceWidth_HeightField = value;
                    this.RaisePropertyChanged("FaceWidth_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FaceWidth_IsDetected {
            get {
                return this.FaceWidth_IsDetectedField;
            }
            set {
                if ((this.FaceWidth_IsDetectedField.Equals(value) != true)) {
                    this.FaceWidth_IsDetectedField = value;
                    this.RaisePropertyChanged("FaceWidth_IsDetected");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double FaceWidth_Width {
            get {
                return this.FaceWidth_WidthField;
            }
            set {
                if ((this.FaceWidth_WidthField.Equals(value) != true)) {
                    this.FaceWidth_WidthField = value;
                    this.RaisePropertyChanged("FaceWidth_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double FaceWidth_X {
            get {
                return this.FaceWidth_XField;
            }
            set {
                if ((this.FaceWidth_XField.Equals(value) != true)) {
                    this.FaceWidth_XField = value;
                    this.RaisePropertyChanged("FaceWidth_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double FaceWidth_Y {
            get {
                return this.FaceWidth_YField;
            }
            set {
                if ((this.FaceWidth_YField.Equals(value) != true)) {
                    this.FaceWidth_YField = value;
                    this.RaisePropertyChanged("FaceWidth_Y");
                }
            }
        }
        
        /// <summary>
        /// A missing Face_* element in an incoming message leaves that member at its default rather
        /// than failing, because DataMember here is not marked required.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Face_Height {
            get {
                return this.Face_HeightField;
            }
            set {
                if ((this.Face_HeightField.Equals(value) != true)) {
                    this.Face_HeightField = value;
                    this.RaisePropertyChanged("Face_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Face_IsDetected {
            get {
                return this.Face_IsDetectedField;
            }
            set {
                if ((this.Face_IsDetectedField.Equals(value) != true)) {
                    this.Face_IsDetectedField = value;
                    this.RaisePropertyChanged("Face_IsDetected");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Face_Width {
            get {
                return this.Face_WidthField;
            }
            set {
                if ((this.Face_WidthField.Equals(value) != true)) {
                    this.Face_WidthField = value;
                    this.RaisePropertyChanged("Face_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Face_X {
            get {
                return this.Face_XField;
            }
            set {
                if ((this.Face_XField.Equals(value) != true)) {
                    this.Face_XField = value;
                    this.RaisePropertyChanged("Face_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Face_Y {
            get {
                return this.Face_YField;
            }
            set {
                if ((this.Face_YField.Equals(value) != true)) {
                    this.Face_YField = value;
                    this.RaisePropertyChanged("Face_Y");
                }
            }
        }
        
        /// <summary>
        /// Any non-equal double, including NaN or very large angles, is accepted and raises the
        /// event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double HeadTiltAngle {
            get {
                return this.HeadTiltAngleField;
            }
            set {
                if ((this.HeadTiltAngleField.Equals(value) != true)) {
                    this.HeadTiltAngleField = value;
                    this.RaisePropertyChanged("HeadTiltAngle");
                }
            }
        }
        
        /// <summary>
        /// LeftEye_* follows the same compare, store and raise steps; the comparison is exact, so
        /// 1.0000001 over 1.0 counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double LeftEye_Height {
            get {
                return this.LeftEye_HeightField;
            }
            set {
                if ((this.LeftEye_HeightField.Equals(value) != true)) {
                    this.LeftEye_HeightField = value;
                    this.RaisePropertyChanged("LeftEye_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LeftEye_IsDetected {
            get {
                return this.LeftEye_IsDetectedField;
            }
            set {
                if ((this.LeftEye_IsDetectedField.Equals(value) != true)) {
                    this.LeftEye_IsDetectedField = value;
                    this.RaisePropertyChanged("LeftEye_IsDetected");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double LeftEye_Width {
            get {
                return this.LeftEye_WidthField;
            }
            set {
                if ((this.LeftEye_WidthField.Equals(value) != true)) {
                    this.LeftEye_WidthField = value;
                    this.RaisePropertyChanged("LeftEye_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double LeftEye_X {
            get {
                return this.LeftEye_XField;
            }
            set {
                if ((this.LeftEye_XField.Equals(value) != true)) {
                    this.LeftEye_XField = value;
                    this.RaisePropertyChanged("LeftEye_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double LeftEye_Y {
            get {
                return this.LeftEye_YField;
            }
            set {
                if ((this.LeftEye_YField.Equals(value) != true)) {
                    this.LeftEye_YField = value;
                    this.RaisePropertyChanged("LeftEye_Y");
                }
            }
        }
        
        /// <summary>
        /// Mouth_* is stored apart from TeethVisibilityIndex; no member here relates the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Mouth_Height {
            get {
                return this.Mouth_HeightField;
            }
            set {
                if ((this.Mouth_HeightField.Equals(value) != true)) {
                    this.Mouth_HeightField = value;
                    this.RaisePropertyChanged("Mouth_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Mouth_IsDetected {
            get {
                return this.Mouth_IsDetectedField;
            }
            set {
                if ((this.Mouth_IsDetectedField.Equals(value) != true)) {
                    this.Mouth_IsDetectedField = value;
                    this.RaisePropertyChanged("Mouth_IsDetected");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Mouth_Width {
            get {
                return this.Mouth_WidthField;
            }
            set {
                if ((this.Mouth_WidthField.Equals(value) != true)) {
                    this.Mouth_WidthField = value;
                    this.RaisePropertyChanged("Mouth_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Mouth_X {
            get {
                return this.Mouth_XField;
            }
            set {
                if ((this.Mouth_XField.Equals(value) != true)) {
                    this.Mouth_XField = value;
                    this.RaisePropertyChanged("Mouth_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Mouth_Y {
            get {
                return this.Mouth_YField;
            }
            set {
                if ((this.Mouth_YField.Equals(value) != true)) {
                    this.Mouth_YField = value;
                    this.RaisePropertyChanged("Mouth_Y");
                }
            }
        }
        
        /// <summary>
        /// These names are also the wire element names, so respelling them would stop the other
        /// side's values from reaching these properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Nouse_Height {
            get {
                return this.Nouse_HeightField;
            }
            set {
                if ((this.Nouse_HeightField.Equals(value) != true)) {
                    this.Nouse_HeightField = value;
                    this.RaisePropertyChanged("Nouse_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Nouse_IsDetected {
            get {
                return this.Nouse_IsDetectedField;
            }
            set {
                if ((this.Nouse_IsDetectedField.Equals(value) != true)) {
                    this.Nouse_IsDetectedField = value;
                    this.RaisePropertyChanged("Nouse_IsDetected");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Nouse_Width {
            get {
                return this.Nouse_WidthField;
            }
            set {
                if ((this.Nouse_WidthField.Equals(value) != true)) {
                    this.Nouse_WidthField = value;
                    this.RaisePropertyChanged("Nouse_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Nouse_X {
            get {
                return this.Nouse_XField;
            }
            set {
                if ((this.Nouse_XField.Equals(value) != true)) {
                    this.Nouse_XField = value;
                    this.RaisePropertyChanged("Nouse_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Nouse_Y {
            get {
                return this.Nouse_YField;
            }
            set {
                if ((this.Nouse_YField.Equals(value) != true)) {
                    this.Nouse_YField = value;
                    this.RaisePropertyChanged("Nouse_Y");
                }
            }
        }
        
        /// <summary>
        /// Changing Pass raises only its own notification, not one for Result or any other member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Pass {
            get {
                return this.PassField;
            }
            set {
                if ((this.PassField.Equals(value) != true)) {
                    this.PassField = value;
                    this.RaisePropertyChanged("Pass");
                }
            }
        }
        
        /// <summary>
        /// For PreviewPhoto, the raise goes through RaisePropertyChanged exactly as for the
        /// value-type members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PreviewPhoto {
            get {
                return this.PreviewPhotoField;
            }
            set {
                // Reference comparison, not content: assigning a new array {1, 2} over a different
                // array {1, 2} stores it and raises, while writing into the existing array raises
                // nothing.
                if ((object.ReferenceEquals(this.PreviewPhotoField, value) != true)) {
                    this.PreviewPhotoField = value;
                    this.RaisePropertyChanged("PreviewPhoto");
                }
            }
        }
        
        /// <summary>
        /// Compared with Equals like the other value members; only a differing ProcessResult value
        /// raises "Result".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::IdPhotos.RemotePFADomainService.ProcessResult Result {
            get {
                return this.ResultField;
            }
            set {
                if ((this.ResultField.Equals(value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        /// <summary>
        /// Mirrors the LeftEye_* members; the two groups are read and written independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double RightEye_Height {
            get {
                return this.RightEye_HeightField;
            }
            set {
                if ((this.RightEye_HeightField.Equals(value) != true)) {
                    this.RightEye_HeightField = value;
                    this.RaisePropertyChanged("RightEye_Height");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RightEye_IsDetected {
            get {
                return this.RightEye_IsDetectedField;
            }
            set {
                if ((this.RightEye_IsDetectedField.Equals(value) != true)) {
                    this.RightEye_IsDetectedField = value;
                    this.RaisePropertyChanged("RightEye_IsDetected");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double RightEye_Width {
            get {
                return this.RightEye_WidthField;
            }
            set {
                if ((this.RightEye_WidthField.Equals(value) != true)) {
                    this.RightEye_WidthField = value;
                    this.RaisePropertyChanged("RightEye_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double RightEye_X {
            get {
                return this.RightEye_XField;
            }
            set {
                if ((this.RightEye_XField.Equals(value) != true)) {
                    this.RightEye_XField = value;
                    this.RaisePropertyChanged("RightEye_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double RightEye_Y {
            get {
                return this.RightEye_YField;
            }
            set {
                if ((this.RightEye_YField.Equals(value) != true)) {
                    this.RightEye_YField = value;
                    this.RaisePropertyChanged("RightEye_Y");
                }
            }
        }
        
        /// <summary>
        /// Exact integer comparison: setting 3 over 3 does nothing, and 3 over 0 stores 3 and
        /// raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TeethVisibilityIndex {
            get {
                return this.TeethVisibilityIndexField;
            }
            set {
                if ((this.TeethVisibilityIndexField.Equals(value) != true)) {
                    this.TeethVisibilityIndexField = value;
                    this.RaisePropertyChanged("TeethVisibilityIndex");
                }
            }
        }
        
        /// <summary>
        /// In the serializer's ordinal alphabetical ordering, the lowercase name sorts after all
        /// capitalized ones, so sID is the last element written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sID {
            get {
                return this.sIDField;
            }
            set {
                // Reference comparison: two equal strings built separately count as different and
                // raise the event, while null over null raises nothing.
                if ((object.ReferenceEquals(this.sIDField, value) != true)) {
                    this.sIDField = value;
                    this.RaisePropertyChanged("sID");
                }
            }
        }
        
        /// <summary>
        /// The event holds references to its handlers' targets, so subscribers stay reachable for
        /// as long as this instance is.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so derived classes can raise notifications for their own members. Handlers
        /// run synchronously on the setter's thread after the field has changed, and an exception
        /// thrown by a handler reaches the setter's caller with the new value already stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot turn into a null invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, as on an instance the serializer has just created, the change
            // is stored and nothing is raised.
            if ((propertyChanged != null)) {
                // Each change gets a new event-args object carrying only the property name.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
