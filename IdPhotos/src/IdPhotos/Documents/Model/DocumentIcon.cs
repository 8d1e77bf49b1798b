using System;
using System.Drawing;

namespace IdPhotos.Documents.Model
{
    /// <summary>
    /// A kind of document and its picture (the catalogue DocumentIcons); like DocumentType, the key
    /// is its identity and its display name is the key's translation.
    /// </summary>
    public sealed class DocumentIcon : IComparable<DocumentIcon>
    {
        public DocumentIcon(string key, Image icon)
        {
            Key = key;
            Icon = icon;
        }

        public string Key { get; private set; }

        public Image Icon { get; private set; }

        public override string ToString() { return PTLang.GetText(Key); }

        public override int GetHashCode() { return Key.GetHashCode(); }

        public override bool Equals(object obj) { return obj is DocumentIcon other && other.Key == Key; }

        public int CompareTo(DocumentIcon other) { return string.Compare(Key, other.Key, StringComparison.OrdinalIgnoreCase); }
    }
}
