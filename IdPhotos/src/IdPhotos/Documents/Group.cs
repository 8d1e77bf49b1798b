/*
 * Represents a group as a trimmed ID and name plus an icon. The setters are private, so a group is
 * fixed once constructed. The constructor runs the validating setters, so an empty or blank ID or
 * name throws ArgumentException. Equality and hashing use the ID and the name and ignore the icon.
 * Ordering sorts by name first and then by ID, using culture-sensitive string comparison.
 */
using MelnoLia.Reflection;
using System;
using System.Drawing;
using System.Text;
namespace IdPhotos.Documents
{
	public sealed class Group : IComparable<Group>
	{
		private string groupID;

		private string name;

		private Image icon;

		public string GroupID
		{
			get
			{
				return groupID;
			}
			private set
			{
				// The value is trimmed before the check, so "  passport " is stored as "passport"
				// and "   " is rejected.
				if (value != null)
				{
					value = value.Trim();
				}
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentException("GroupID cannot be empty!");
				}
				groupID = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			private set
			{
				if (value != null)
				{
					value = value.Trim();
				}
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentException("Name cannot be empty!");
				}
				name = value;
			}
		}

		public Image Icon
		{
			get
			{
				return icon;
			}
			private set
			{
				icon = value;
			}
		}

		public Group(string groupID, string name, Image icon)
		{
			GroupID = groupID;
			Name = name;
			Icon = icon;
		}

		/// <summary>
		/// The output has no separator between the parts. Example: ID "a" and name "B" produce the
		/// type name followed by 'GroupID: aName: B'.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(GetType().ShortAssemblyQualifiedName());
			stringBuilder.Append("'");
			stringBuilder.Append("GroupID: ");
			stringBuilder.Append(GroupID);
			stringBuilder.Append("Name: ");
			stringBuilder.Append(Name);
			stringBuilder.Append("'");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// XOR of the two hashes agrees with Equals, which compares the same two strings.
		/// </summary>
		public override int GetHashCode()
		{
			return GroupID.GetHashCode() ^ Name.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj is Group)
			{
				return Equals(obj as Group);
			}
			return false;
		}

		public bool Equals(Group other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			// The == operator on strings is an ordinal, case-sensitive comparison.
			if (!(GroupID == other.GroupID))
			{
				return false;
			}
			return Name == other.Name;
		}

		/// <summary>
		/// Two null operands are equal. A null and a non-null operand are not.
		/// </summary>
		public static bool operator ==(Group left, Group right)
		{
			if (ReferenceEquals(left, null))
			{
				return ReferenceEquals(right, null);
			}
			return left.Equals(right);
		}

		public static bool operator !=(Group left, Group right)
		{
			return !(left == right);
		}

		/// <summary>
		/// other must not be null, because its Name is read without a check. Example: the names "A"
		/// and "B" order by name alone, whatever the IDs are.
		/// </summary>
		public int CompareTo(Group other)
		{
			if (!(Name == other.Name))
			{
				return Name.CompareTo(other.Name);
			}
			if (!(GroupID == other.GroupID))
			{
				return GroupID.CompareTo(other.GroupID);
			}
			return 0;
		}
	}
}
