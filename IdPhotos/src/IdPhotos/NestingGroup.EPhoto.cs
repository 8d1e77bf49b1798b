using System.IO;
using IdPhotos.Nesting;

namespace IdPhotos
{
  /// <summary>The layout a group's photos are laid out on (its outputer's template), as the ePhoto send window names it.</summary>
  public partial class NestingGroup
  {
    public NestingObject Layout
    {
      get { return this.Outputer.Template; }
    }
  }

  public static class NestingObjectEPhoto
  {
    /// <summary>The layout's name: its file's name, or the name inside it.</summary>
    public static string RetrieveLayoutName(this NestingObject layout)
    {
      return Path.GetFileNameWithoutExtension(layout.SourceFileName ?? layout.NestingName);
    }
  }
}
