using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Pixel.Controls
{
	/// <summary>
	/// used to display multiple pages,
	/// </summary>
	[Designer(typeof(NotebookDesigner)), DefaultEvent("ChangedPage"), DefaultProperty("SelectedPage"), ToolboxBitmap(typeof(Notebook), "Notebook_ToolboxIcon.bmp")]
	public class Notebook : Control
	{
		/// <summary>
		/// used to hold the selected page, SelectedPage property sets this value
		/// </summary>
		private NotebookPage selectedPage = null;

		/// <summary>
		/// Shared by Notebook and NotebookPage; the summaries note that tabs use it too.
		/// </summary>
		private Color borderColor;

		private ButtonBorderStyle borderStyle;

        private void Notebook_Layout(object sender, LayoutEventArgs e)
		{
			// Every page fills the area inside the notebook's padding.
			foreach (Control page in this.Controls)
				page.Bounds = this.pageBounds;
		}

		private Rectangle pageBounds
		{
			get
			{
				Rectangle client = this.ClientRectangle;
				return new Rectangle(client.X + Padding.Left, client.Y + Padding.Top,
					Math.Max(0, client.Width - Padding.Horizontal), Math.Max(0, client.Height - Padding.Vertical));
			}
		}

		/// <summary>
		/// handles hiding and showing of pages
		/// </summary>
		/// <param name="ctrlPage">the page user clicked in</param>
		/// <remarks>this method is only specific to how this notebook is designed as far as page layout and is not generic, could be modified to be generic but not required as this is the only use of this notebook</remarks>
		private void SelectPage(Control ctrlPage)
		{
			// Only the selected page is visible; Control.Visible is used, NotebookPage hides its own.
			foreach (Control page in this.Controls)
				page.Visible = page == ctrlPage;
			this.selectedPage = ctrlPage as NotebookPage;
			if (this.ChangedPage != null)
				this.ChangedPage(this, EventArgs.Empty);
		}

		/// <summary>
		/// A page added to Controls (by AddPage or by a designer) is selected when it is the first,
		/// otherwise it waits hidden.
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			e.Control.Bounds = this.pageBounds;
			if (this.selectedPage == null)
				SelectPage(e.Control);
			else
				e.Control.Visible = false;
		}


        /// <summary>
        /// Nine pixels of inner padding on every side unless a caller sets Padding.
        /// </summary>
        protected override System.Windows.Forms.Padding DefaultPadding
        {
            get
            {
            return new Padding(9);
            }
        }

		/// <summary>
		/// overloaded OnPaint to render the boader around the client rectangle
		/// </summary>
		/// <param name="e">PaintEventArgs</param>
		protected override void OnPaint(PaintEventArgs e)
		{			
			base.OnPaint (e);
		}
    

		/// <summary>
		/// constructor, assigns handles and design time properties
		/// </summary>
		public Notebook() : base()
		{
			this.Layout += new LayoutEventHandler(Notebook_Layout);
		}

		/// <summary>
		/// adds a <see cref="NotebookPage">NotebookPage</see> to the controls collection of the notebook, sets some default properties.
		/// </summary>
		/// <param name="page"><see cref="NotebookPage">NotebookPage</see></param>
		public void AddPage(NotebookPage page)
		{
			this.Controls.Add(page);
		}

		/// <summary>
		/// removes the specified <see cref="NotebookPage">NotebookPage</see> from the controls collection of the Notebook.
		/// </summary>
		/// <param name="page"><see cref="NotebookPage">NotebookPage</see></param>
		/// <exception cref="ApplicationException">thrown if there is not a <see cref="NotebookPage">NotebookPage</see> to remove.</exception>
		public void RemovePage(NotebookPage page)
		{
			if (!this.Controls.Contains(page))
				throw new ApplicationException("The notebook holds no such page.");
			bool wasSelected = page == this.selectedPage;
			this.Controls.Remove(page);
			if (wasSelected)
			{
				this.selectedPage = null;
				if (this.Controls.Count > 0)
					SelectPage(this.Controls[0]);
			}
		}
							
		/// <summary>
		/// selects the next NotebookPage and makes it the new SelectedPage
		/// </summary>
		/// <remarks>if there is a next page in the controls collection of the Notebook, password validation is required before making that page visible</remarks>
		public void SelectNextPage()
		{
			int index = this.Controls.IndexOf(this.selectedPage);
			if (index + 1 < this.Controls.Count)
				SelectPage(this.Controls[index + 1]);
		}
		/// <summary>
		/// selects the previous NotebookPage and makes it the new SelectedPage
		/// </summary>
		/// <remarks>if there is a previous notebook in the controls collection of the Notebook password validation is not required before making that page visible</remarks> 
		public void SelectPriorPage()
		{
			int index = this.Controls.IndexOf(this.selectedPage);
			if (index > 0)
				SelectPage(this.Controls[index - 1]);
		}

		/// <summary>
		/// The next page, as the windows' wizards call it.
		/// </summary>
		public void NextPage()
		{
			SelectNextPage();
		}

		public void PreviousPage()
		{
			SelectPriorPage();
		}


		/// <summary>
		/// selected page
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public NotebookPage SelectedPage
		{
			get
			{
                // Looks the page up again by Name among direct children only; throws when
                // selectedPage is null or when no child has that name, because the result array is
                // then empty.
                return (NotebookPage)this.Controls.Find(selectedPage.Name, false)[0];
			}
			set
			{
				SelectPage(value);
			}
		}

		/// <summary>
		/// the selected page, under its tab-control name
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NotebookPage SelectedTabPage
		{
			get { return this.SelectedPage; }
			set { this.SelectedPage = value; }
		}

		/// <summary>
		/// the pages, found by name or position
		/// </summary>
		[Browsable(false)]
		public NotebookPageCollection TabPages
		{
			get { return new NotebookPageCollection(this); }
		}

		/// <summary>
		/// The notebook draws no tabs; callers that turn them off find nothing else to change.
		/// </summary>
		[DefaultValue(false)]
		public bool ShowTabs { get; set; }

		/// <summary>
		/// the selected page index
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelectedPageIndex
		{
			get
			{
                // Gives -1 when selectedPage is null or is not a child control.
                return this.Controls.IndexOf(selectedPage);
			}
			set
			{
                //appears to be only used in design
                if (this.Controls.Count > value)
                {
                    // Every child must be a NotebookPage, or this cast throws.
                    SelectedPage = (NotebookPage)this.Controls[value];
                }
			}
		}			
        
        /// <summary>
        /// Pages and Controls are one and the same collection, so a page added through either shows
        /// in both.
        /// </summary>
        [Browsable(false)]
		public System.Windows.Forms.Control.ControlCollection Pages
		{
			get
			{
				return base.Controls;
			}
		}

		/// <summary>
		/// the count of notebook pages in this notebook
		/// </summary>
		public int PageCount
		{
			get
			{
				// Counts every child control, so it only equals the number of pages while the
				// notebook holds nothing but pages.
				return base.Controls.Count;
			}
		}

		/// <summary>
		/// event to handle when the selected page changes
		/// </summary>
		public event EventHandler ChangedPage;
              
		/// <summary>
		/// color of the border around the page portion of the notebook
		///<remarks>tabs will also use this color</remarks>
		/// </summary>
		public Color BorderColor
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				this.borderColor = value;
			}
		}       

		/// <summary>
		/// // style of border
		/// <remarks>tabs will also use this style</remarks>
		/// </summary>
		[DefaultValue(ButtonBorderStyle.None)]
		public ButtonBorderStyle BorderStyle
		{
			get
			{
				return this.borderStyle;
			}
			set
			{
				this.borderStyle = value;
			}
		}
	}

	/// <summary>
	/// NotebookPage is used as a container for a given set of controls of the client, they are filtered out of the Controls collection of the Notebook at runtime
	/// </summary>
	[ToolboxItem(false), Designer(typeof(NotebookPageDesigner))]
	public class NotebookPage : Control
	{
		private Color borderColor;

		private ButtonBorderStyle borderStyle;

		/// <summary>
		/// default constructor
		/// </summary>
		public NotebookPage()
		{
		}
		/// <summary>
		/// overloaded paint method to display a rounded rectangle
		/// </summary>
		/// <param name="e">PaintEventArgs</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}

		
		/// <summary>
		/// Hides a member whose position and visibility the Notebook manages, so it stays out of
		/// the property grid, IntelliSense and designer code.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Visible { get { return true; } set { }
            }

		/// <summary>
		/// Getter always gives the default value and setter drops the value, so designer code has
		/// nothing to keep.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override AnchorStyles Anchor { 
            get { return default(AnchorStyles); } set { }
            }

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override DockStyle Dock { 
            get { return default(DockStyle); } set { }
            }

		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public override RightToLeft RightToLeft { 
            get { return default(RightToLeft); } set { }
            }

		/// <summary>
		/// 'new' hides Control.Size, so code that holds the page as a Control still reaches the
		/// real size.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public new Size Size { 
            get { return default(Size); } set { }
            }
		/// <summary>
		/// 'new' hides Control.Location, so code that holds the page as a Control still reaches the
		/// real location.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)] public new Point Location { 
            get { return default(Point); } set { }
            }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public bool TabStop { get { return true; } set { }
            }

		/// <summary>
		/// Always reads as 0 through a NotebookPage reference.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public new int TabIndex { 
            get { return 0; } set {  }
             }

		/// <summary>
		/// how the page is drawn; a notebook page has no tab of its own
		/// </summary>
		[DefaultValue(OfficeTabStyle.NotebookPage)]
		public OfficeTabStyle Style { get; set; }

		/// <summary>
		/// the notebook that holds this page
		/// </summary>
		[Browsable(false)]
		public Notebook Notebook
		{
			get
			{
				return Parent as Notebook;
			}
		}

		/// <summary>
		/// color of the border around the page portion of the notebook
		///<remarks>tabs will also use this color</remarks>
		/// </summary>
		public Color BorderColor
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				this.borderColor = value;
			}
		}

		/// <summary>
		/// style of border
		/// <remarks>tabs will also use this style</remarks>
		/// </summary>
		[DefaultValue(ButtonBorderStyle.None)]
		public ButtonBorderStyle BorderStyle
		{
			get
			{
				return this.borderStyle;
			}
			set
			{
				this.borderStyle = value;
			}
		}
	}

	/// <summary>
	/// A notebook's pages by name or position; adding and removing go through the notebook.
	/// </summary>
	public class NotebookPageCollection
	{
		private readonly Notebook notebook;

		public NotebookPageCollection(Notebook notebook)
		{
			this.notebook = notebook;
		}

		public NotebookPage this[string name]
		{
			get { return this.notebook.Controls[name] as NotebookPage; }
		}

		public NotebookPage this[int index]
		{
			get { return this.notebook.Controls[index] as NotebookPage; }
		}

		public int Count
		{
			get { return this.notebook.Controls.Count; }
		}

		public int IndexOf(NotebookPage page)
		{
			return this.notebook.Controls.IndexOf(page);
		}

		public void Add(NotebookPage page)
		{
			this.notebook.AddPage(page);
		}

		public void Remove(NotebookPage page)
		{
			this.notebook.RemovePage(page);
		}
	}
}
