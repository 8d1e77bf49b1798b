/*
 * Describes one photo size entry: minimum and maximum content width and height, a main text with
 * an optional description, and flags marking it as custom, a separator or a group. Width and
 * Height are read-only views of the minimum dimensions, so sorting uses the minimum box. Entries
 * sort by the area of that box, with the id breaking ties.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace IdPhotos.Nesting
{
    public class ContentSizeDef : IComparable<ContentSizeDef>
    {
        int mContentWidth;
        int mContentHeight;
        int mMaxContentWidth;
        int mMaxContentHeight;
        int mId;
        string mDescription;
        string mMainText;
        bool mIsCustom;
        bool mIsSeparator;
        bool mIsGroup;

        public ContentSizeDef(int id)
        {
            Id = id;
        }

        public int Id
        {
            get { return mId; }
            // The setter is private, so the id passed to the constructor stays fixed for the
            // entry's life.
            private set { mId = value; }
        }

        public int MinimumContentWidth
        {
            get { return mContentWidth; }
            set { mContentWidth = value; }
        }

        public int MinimumContentHeight
        {
            get { return mContentHeight; }
            set { mContentHeight = value; }
        }

        public int MaximumContentWidth
        {
            get { return mMaxContentWidth; }
            set { mMaxContentWidth = value; }
        }

        public int MaximumContentHeight
        {
            get { return mMaxContentHeight; }
            set { mMaxContentHeight = value; }
        }

        public String Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        public String MainText
        {
            get { return mMainText; }
            set { mMainText = value; }
        }

        public bool IsCustom
        {
            get { return mIsCustom; }
            set { mIsCustom = value; }
        }

        public bool IsSeparator
        {
            get { return mIsSeparator; }
            set { mIsSeparator = value; }
        }

        public bool IsGroup
        {
            get { return mIsGroup; }
            set { mIsGroup = value; }
        }
    
        /// <summary>Width of the box in this size entry (its minimum width).</summary>
        public int Width
        {
            get { return mContentWidth; }
        }

        public int Height
        {
            get { return mContentHeight; }
        }

        /// <summary>Text shown in the size list: the main text and, when present, the description.</summary>
        public string FormattedName
        {
            // A null or empty description gives the main text alone; otherwise main text "35x45"
            // and description "Custom" give "35x45 - Custom".
            get { return string.IsNullOrEmpty(mDescription) ? mMainText : mMainText + " - " + mDescription; }
        }

        /// <summary>Smaller boxes first: by area, then by id.</summary>
        public int CompareTo(ContentSizeDef other)
        {
            // Example: a 35 by 45 entry has area 1575 and a 40 by 40 entry has area 1600, so the
            // first sorts earlier. Equal areas fall back to Id, so entries with distinct ids never
            // compare as equal.
            int result = (Width * Height).CompareTo(other.Width * other.Height);
            return result != 0 ? result : Id.CompareTo(other.Id);
        }
    }
}
