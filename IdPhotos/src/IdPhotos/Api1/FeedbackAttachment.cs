namespace IdPhotos.Api1
{
    using Newtonsoft.Json;

    /// <summary>
    /// A named file content sent with a feedback message.
    /// </summary>
    public class FeedbackAttachment
    {
        private string name;
        private byte[] content;

        /// <summary>
        /// Not serialized. A slot is empty only when both name and content are null.
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty
        {
            get
            { 
                return (this.name == null) && (this.content == null); 
            }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public byte[] Content
        {
            get { return this.content; }
            set { this.content = value; }
        }

        /// <summary>
        /// Not serialized. Path of the file whose content is sent; Load reads it into Name and Content when it exists.
        /// </summary>
        [JsonIgnore]
        public string FileName { get; set; }

        /// <summary>
        /// Not serialized. Size text shown beside the file name.
        /// </summary>
        [JsonIgnore]
        public string Size { get; set; }

        public void Load()
        {
            if (this.content == null && this.FileName != null && System.IO.File.Exists(this.FileName))
                Set(System.IO.Path.GetFileName(this.FileName), System.IO.File.ReadAllBytes(this.FileName));
        }

        public void Set(string name, byte[] content)
        {
            this.name = name;
            this.content = content;
        }
    }
}
