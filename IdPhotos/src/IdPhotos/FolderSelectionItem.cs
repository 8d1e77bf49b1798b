/*
 * Describes one entry of a folder tree. An item built with an id and a parent links into the tree,
 * and an item built from a folder path collects file paths through AddFile. Items sort by Name but
 * are equal by ID.
 */
using System;
using System.Collections.Generic;

namespace IdPhotos
{
	public class FolderSelectionItem : IComparable<FolderSelectionItem>, IEquatable<FolderSelectionItem>
	{
		public int ID { get; private set; }

		public string Name { get; set; }

		public string FullPath { get; set; }

		public FolderSelectionItem Parent { get; private set; }

		/// <summary>
		/// Null for an item without a parent, else the parent's ID.
		/// </summary>
		public int? ParentID
		{
			get
			{
				FolderSelectionItem parent = Parent;
				if (parent == null)
				{
					return null;
				}
				return parent.ID;
			}
		}

		public int PhotoCount { get; set; }

		public int ImageIndex { get; set; }

		public FolderSelectionItem(int id, FolderSelectionItem parent)
		{
			ID = id;
			Parent = parent;
		}

		/// <summary>
		/// A group of files named by folder.
		/// </summary>
		public FolderSelectionItem(string folder)
		{
			Folder = folder;
		}

		public string Folder { get; private set; }

		public List<string> ContainedFiles { get; } = new List<string>();

		public void AddFile(string file)
		{
			ContainedFiles.Add(file);
		}

		public int CompareTo(FolderSelectionItem other)
		{
			return Name.CompareTo(other.Name);
		}

		/// <summary>
		/// Only ID is compared, matching GetHashCode, so two items with the same ID but different
		/// names are equal.
		/// </summary>
		public bool Equals(FolderSelectionItem other)
		{
			return other != null && ID == other.ID;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as FolderSelectionItem);
		}

		public override int GetHashCode()
		{
			return ID.GetHashCode();
		}
	}
}
