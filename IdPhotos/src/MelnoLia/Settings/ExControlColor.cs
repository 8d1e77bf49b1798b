namespace MelnoLia.Settings
{
	/// <summary>Colour styles of the program's buttons.</summary>
	public enum ExControlColor
	{
		Reja,
		RejaItem,
		Orange
	}
}
