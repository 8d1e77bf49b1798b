/*
 * Design-time support for a NotebookPage. The page is locked on the design surface, offers no
 * designer actions, and starts with an empty verb list. The navigation handlers look up the
 * designer of the page's parent Notebook from the host. They forward first, last, next and
 * previous requests to it, so the notebook's designer drives paging, not the page's.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Pixel.Controls
{
	internal class NotebookPageDesigner : ParentControlDesigner
	{
		DesignerVerbCollection verbs;
		NotebookPage notebookPage;

		public NotebookPageDesigner() 
		{ 
		}

		public override void Initialize(System.ComponentModel.IComponent component)
		{
			base.Initialize(component);
			// The handlers reach the parent through this field, so they only work after Initialize
			// has run.
			notebookPage = (NotebookPage) component;
		}

		public override System.Windows.Forms.Design.SelectionRules SelectionRules
		{
			get
			{
				return SelectionRules.Locked; // no moving
			}
		}

		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// A new empty collection is returned on every get, so the page never shows
				// smart-tag actions.
				DesignerActionListCollection res= new DesignerActionListCollection();
				return res;
			}
		}

		[ComVisible(true)]
		public override DesignerVerbCollection Verbs
		{
			get
			{
				if (verbs == null)
				{
					verbs = new DesignerVerbCollection();
				}
				return verbs;
			}
		}
	
		internal void OnFirstPage(object sender, EventArgs e)
		{
			((INavigationDesigner)((IDesignerHost)GetService(typeof(IDesignerHost))).GetDesigner(notebookPage.Notebook)).FirstPage();
		}

		internal void OnLastPage(object sender, EventArgs e)
		{
			((INavigationDesigner)((IDesignerHost)GetService(typeof(IDesignerHost))).GetDesigner(notebookPage.Notebook)).LastPage();
		}

		internal void OnNextPage(object sender, EventArgs e)
		{
            ((INavigationDesigner)((IDesignerHost)GetService(typeof(IDesignerHost))).GetDesigner(notebookPage.Notebook)).NextPage(true);
		}

		internal void OnPriorPage(object sender, EventArgs e)
		{
            ((INavigationDesigner)((IDesignerHost)GetService(typeof(IDesignerHost))).GetDesigner(notebookPage.Notebook)).PreviousPage();
		}
	}
}
