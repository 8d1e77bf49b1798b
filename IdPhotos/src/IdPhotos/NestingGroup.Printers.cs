using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using IdPhotos.CustomControls;

namespace IdPhotos
{
  /// <summary>
  /// What the templates page of the settings asks of a group: its description, whether its list
  /// was changed, and the printers its templates print on.
  /// </summary>
  public partial class NestingGroup
  {
    /// <summary>Set while the group's template list differs from the group file.</summary>
    public bool modified;

    public string GroupDescription { get; set; }

    /// <summary>
    /// The group's printer: a group for any printer ("-" or none) prints on each printer the
    /// system has, else on the named one where it is installed.
    /// </summary>
    public PrinterCollection printers
    {
      get { return new PrinterCollection(this.printerName); }
    }
  }
}

namespace IdPhotos.CustomControls
{
  public partial class Printer
  {
    public string name;
    public bool available;
    public bool supported;
  }

  public class PrinterCollection
  {
    private readonly List<Printer> items = new List<Printer>();

    public PrinterCollection(string printerName)
    {
      List<string> installed = PrinterSettings.InstalledPrinters.Cast<string>().ToList();
      bool anyPrinter = string.IsNullOrEmpty(printerName) || printerName == "-";
      // A page printed to the program's file printer needs no system printer.
      items.Add(new Printer { name = anyPrinter ? "-" : printerName, available = anyPrinter || installed.Contains(printerName), supported = true });
    }

    public int Count
    {
      get { return items.Count; }
    }

    public IEnumerable<Printer> SortedObservableCollection
    {
      get { return items.OrderBy(p => p.name); }
    }
  }
}
