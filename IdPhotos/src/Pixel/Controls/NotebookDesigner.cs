/*
 * Design-time support for Notebook. Initialize stores the designed control. OnAddCommand adds a
 * NotebookPage inside a designer transaction, sets Dock to Fill and Indent to -1, and activates
 * the page. The four navigation handlers get the notebook's INavigationDesigner from the host on
 * each call and forward to it. Verbs is built lazily and starts empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Pixel.Controls
{
    internal class NotebookDesigner : ControlDesigner
    {
        Notebook notebook;
        DesignerVerbCollection verbs;

        public NotebookDesigner() 
		{ 
		}

		public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            // Every handler depends on this field, so it must run first. The cast throws
            // InvalidCastException for a component that is not a Notebook.
            notebook = (Notebook) component;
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

        internal void OnAddCommand(Object sender, EventArgs e)
        {
            IDesignerHost host = (IDesignerHost) GetService(typeof(IDesignerHost));
            DesignerTransaction t = host.CreateTransaction();

            // This is a hard cast, so a designer that does not implement INavigationDesigner
            // throws here. Null arises only when the host has no designer for the notebook.
            INavigationDesigner navDesigner = (INavigationDesigner) host.GetDesigner(notebook);

            NotebookPage page = (NotebookPage) host.CreateComponent(typeof(NotebookPage));
            page.Style = OfficeTabStyle.NotebookPage;
            notebook.Controls.Add(page);
        
            // Properties are looked up by name. If no Dock or Indent property exists, the indexer
            // returns null and SetValue throws.
            PropertyDescriptor dockProperty = TypeDescriptor.GetProperties(notebook)["Dock"];
            dockProperty.SetValue(notebook, DockStyle.Fill);
            PropertyDescriptor indentProperty = TypeDescriptor.GetProperties(notebook)["Indent"];
            indentProperty.SetValue(notebook, -1);

            if (navDesigner != null)
                navDesigner.ActivePage = page;

            notebook.Refresh();
            notebook.Visible = true;

            // There is no try/finally, so an exception in any earlier step skips this Commit.
            t.Commit();
        }

        /// <summary>
        /// Unlike OnAddCommand, these handlers do not check for a null host or designer; a missing
        /// one throws NullReferenceException.
        /// </summary>
        internal void OnFirstPage(object sender, EventArgs e)
        {
            ((INavigationDesigner)((IDesignerHost)GetService(typeof(IDesignerHost))).GetDesigner(notebook)).FirstPage();
        }

        internal void OnLastPage(object sender, EventArgs e)
        {
            ((INavigationDesigner)((IDesignerHost)GetService(typeof(IDesignerHost))).GetDesigner(notebook)).LastPage();
        }

        internal void OnNextPage(object sender, EventArgs e)
        {
            ((INavigationDesigner)((IDesignerHost)GetService(typeof(IDesignerHost))).GetDesigner(notebook)).NextPage(true);
        }

        internal void OnPriorPage(object sender, EventArgs e)
        {
            ((INavigationDesigner)((IDesignerHost)GetService(typeof(IDesignerHost))).GetDesigner(notebook)).PreviousPage( );
        }
    }
}
