using System;
using System.Drawing;
using IdPhotos.Properties;

namespace IdPhotos.Documents;

public sealed class DocumentType : IComparable<DocumentType>
{
    private string typeId;
    private Image icon;

    public DocumentType(string typeId, Image icon)
    {
        TypeId = typeId;
        Icon = icon;
    }

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>
    /// A string that represents the current object.
    /// </returns>
    public override string ToString()
    {
        // The display name is the translation of TypeId, so it follows the active language while
        // TypeId itself stays fixed.
        return PTLang.GetText(TypeId);
    }

    public override int GetHashCode()
    {
        return TypeId.GetHashCode();
    }

    public override bool Equals(object obj)
    {
        if (obj == null || GetType() != obj.GetType())
            return false;

        return Equals((DocumentType) obj);
    }

    /// <summary>
    /// The three kinds the document factories name. Same TypeIds as DocumentTypes.Passport, IdCard
    /// and Other, so they compare equal to those; the icons come from DocumentTypes.
    /// </summary>
    private static DocumentType passport, idCard, other;
    public static DocumentType Passport => passport ?? (passport = new DocumentType("Passport", null));
    public static DocumentType IDCard => idCard ?? (idCard = new DocumentType("IdCard", null));
    public static DocumentType Other => other ?? (other = new DocumentType("Other", null));

    #region Public Props
    /// <summary>
    ///     Gets the ID of the document type.
    /// </summary>
    /// <value>
    ///     The type ID.
    /// </value>
    public string TypeId
    {
        get { return typeId; }
        private set { typeId = value; }
    }

    public Image Icon
    {
        get { return icon; }
        private set { icon = value; }
    }
    #endregion

    #region IComparable<DocumentType> Members

    /// <summary>
    /// Sorts by TypeId ignoring case, so the order does not follow the translated names shown to
    /// the user. A null other throws.
    /// </summary>
    public int CompareTo(DocumentType other)
    {
        return String.Compare(TypeId, other.TypeId, StringComparison.OrdinalIgnoreCase);
    }


    #endregion

    #region Equality Members

    /// <summary>
    /// Equality compares TypeId with ordinal, case-sensitive string equality, so two types
    /// differing only in case are unequal although CompareTo returns 0 for them.
    /// </summary>
    public bool Equals(DocumentType other)
    {
        if (ReferenceEquals(null, other)) return false;
        if (ReferenceEquals(this, other)) return true;
        return Equals(other.typeId, typeId);
    }

    public static bool operator ==(DocumentType left, DocumentType right)
    {
        return Equals(left, right);
    }

    public static bool operator !=(DocumentType left, DocumentType right)
    {
        return !Equals(left, right);
    }

    #endregion
}
