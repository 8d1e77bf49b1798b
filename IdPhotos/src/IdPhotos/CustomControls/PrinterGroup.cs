/*
 * Collects page preview items for one printer, paper and group name, summing their page counts as
 * they are added.
 */
using System.Collections.Generic;
using System.Linq;

namespace IdPhotos.CustomControls
{
	public class PrinterGroup
	{
		public string PrinterName;
		public string PaperName;
		public string GroupName;
		public List<PagePreviewItem> Items;
		public int PageCount;

		public PrinterGroup(string printerName, string paperName, string groupName)
		{
			Items = new List<PagePreviewItem>();
			this.GroupName = groupName;
			this.PaperName = paperName;
			this.PrinterName = printerName;
		}

		public void Add(PagePreviewItem ppi)
		{
			PageCount += ppi.PageCount;
			Items.Add(ppi);
		}

		public bool AllSizedValid
		{
			get
			{
				// An empty group counts as valid, since no item fails the size check.
				return Items.Where(ppi => ppi.SizeIsValid == false).Any() == false;
			}
		}
	}
}
