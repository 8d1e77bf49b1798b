using System.Linq;
using IdPhotos.Nesting;
using IdPhotos.Package;

namespace IdPhotos
{
  /// <summary>
  /// The print window's side of a layout group: the photos laid out on the group's selected
  /// template (its Outputer renders, prints and exports the pages).
  /// </summary>
  public partial class NestingGroup
  {
    private PrintAndExportHelper outputer;

    /// <summary>Lays out, prints and exports the group's pages (not part of the group's description).</summary>
    [Newtonsoft.Json.JsonIgnore]
    public PrintAndExportHelper Outputer
    {
      get { return this.outputer ?? (this.outputer = new PrintAndExportHelper()); }
    }

    /// <summary>The template the photos are placed on.</summary>
    [Newtonsoft.Json.JsonIgnore]
    public NestingObject Anchor
    {
      get { return this.Outputer.Template; }
    }

    /// <summary>Photo boxes side by side (distinct columns) on the selected template.</summary>
    public int CapacityX
    {
      get { return this.Anchor == null ? 0 : this.Anchor.PhotoContentList.Select(pc => pc.Data.RealX).Distinct().Count(); }
    }

    /// <summary>Photo boxes one above the other (distinct rows) on the selected template.</summary>
    public int CapacityY
    {
      get { return this.Anchor == null ? 0 : this.Anchor.PhotoContentList.Select(pc => pc.Data.RealY).Distinct().Count(); }
    }

    /// <summary>The group's size (its number of templates); the selection is remembered per size.</summary>
    public int NGrpSize
    {
      get { return this.templates.Count; }
    }

    /// <summary>One more copy of the photo on the pages.</summary>
    public void AddCopy(IDPhotoFileBitmap bmp)
    {
      this.Outputer.Photos.Add(bmp.File);
    }

    /// <summary>The photo's entry in the group, or null when it holds no copy of it.</summary>
    public IDPhotoFileBitmap FindBmp(IDPhotoFileBitmap bmp)
    {
      return this.Outputer.Photos.Contains(bmp.File) ? bmp : null;
    }

    /// <summary>Removes one copy of the photo.</summary>
    public void Remove(IDPhotoFileBitmap bmp)
    {
      if (bmp != null)
        this.Outputer.Photos.Remove(bmp.File);
    }
  }
}
