/*
 * Pairs an image with a name and a key stored uppercased, and identifies and orders instances by
 * that key alone. Equals goes through CompareTo, and the == and != operators go through
 * object.Equals into Equals. So two instances with equal keys match whatever their name or image.
 */
using System;
using System.Drawing;

namespace NamedImages
{
    public sealed class NamedImage : IComparable<NamedImage>
	{
		private string key;

		private string name;

		private Image image;

		public NamedImage(string key, string name, Image image)
		{
			// Uppercasing here makes keys "ab" and "AB" the same. A null key throws before any
			// field is set.
			SetKey(key.ToUpper());
			Name = name;
			SetImage(image);
		}

		public override string ToString()
		{
			string text = GetKey() + " " + Name;
			return text;
		}

		public override int GetHashCode()
		{
			// Hashes only the first two key characters, so keys sharing those collide; keys
			// shorter than two characters hash only the characters they have.
			string k = GetKey();
			int num = (k.Length > 0 ? k[0].GetHashCode() : 0) ^ (k.Length > 1 ? k[1].GetHashCode() : 0);
			return num;
		}

		public override bool Equals(object other)
		{
			bool num;
			if (other is NamedImage)
			{
				num = (CompareTo(other as NamedImage) == 0);
			}
			else
			{
				num = false;
			}
			return num;
		}

		public bool IsEqualTo(NamedImage other)
		{
			bool num;
			if ((object)other == null)
			{
				num = false;
			}
			else
			{
				// Compares keys with ordinal string equality, not the culture-sensitive comparison
				// that Equals relies on.
				num = (((object)this == other) ? true : Object.Equals(other.GetKey(), GetKey()));
			}
			return num;
		}

		public static bool operator ==(NamedImage a, NamedImage b)
		{
			return object.Equals((object)a, (object)b);
		}

		public static bool operator !=(NamedImage a, NamedImage b)
		{
			return !object.Equals((object)a, (object)b);
		}

		public string GetKey()
		{
			return key;
		}

        private void SetKey(string value)
		{
			key = value;
		}

		public string Name
		{
			get
			{
				return name;
			}
            private set
			{
				name = value;
			}
		}

		public Image GetImage()
		{
			return image;
		}

        private void SetImage(Image value)
		{
			image = value;
		}

		public int CompareTo(NamedImage other)
		{
			// Uses culture-sensitive string comparison; for example, "A1" compared with "B2"
			// returns a negative value.
			int num = GetKey().CompareTo(other.GetKey());
			return num;
		}
	}

}
