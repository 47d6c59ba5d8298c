// Stand-in for DataDynamics.ActiveReports.Viewer and .Toolbar: a UserControl that shows the
// current page of a Document (drawn by Page.Draw), moves between pages, lists the bookmarks, and
// has a toolbar whose buttons raise ToolClick with their Id (see README).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Toolbar;
using Doc = DataDynamics.ActiveReports.Document.Document;
using ToolbarBar = DataDynamics.ActiveReports.Toolbar.Toolbar;
using ToolButton = DataDynamics.ActiveReports.Toolbar.Button;

namespace DataDynamics.ActiveReports.Toolbar
{
	public enum ButtonStyle { Text, Image, ImageAndText }

	public class Tool
	{
		public int Id { get; set; }
		public string Caption { get; set; }
		public string ToolTip { get; set; }
	}

	/// <summary>A button, shown with its Caption (the stand-in has no images).</summary>
	public class Button : Tool
	{
		public int ImageIndex { get; set; }
		public ButtonStyle ButtonStyle { get; set; }
	}

	public class Separator : Tool { }

	/// <summary>The tools in toolbar order; any change rebuilds the toolbar.</summary>
	public class ToolsCollection : Collection<Tool>
	{
		private readonly Toolbar _bar;
		internal ToolsCollection(Toolbar bar) { _bar = bar; }
		protected override void InsertItem(int index, Tool item) { base.InsertItem(index, item); _bar.Rebuild(); }
		protected override void SetItem(int index, Tool item) { base.SetItem(index, item); _bar.Rebuild(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); _bar.Rebuild(); }
		protected override void ClearItems() { base.ClearItems(); _bar.Rebuild(); }
	}

	public class Toolbar
	{
		internal readonly ToolStrip Strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
		/// <summary>Shows the current page number after the tools.</summary>
		internal readonly ToolStripLabel PageLabel = new ToolStripLabel();
		internal Action<Tool> Clicked;

		public Toolbar() { Tools = new ToolsCollection(this); }

		public ToolsCollection Tools { get; private set; }
		public Font Font { get { return Strip.Font; } set { Strip.Font = value; } }

		internal void Rebuild()
		{
			Strip.Items.Clear();
			foreach (Tool t in Tools)
			{
				Tool tool = t;
				ToolStripItem item = t is Separator ? (ToolStripItem)new ToolStripSeparator() : new ToolStripButton(t.Caption) { ToolTipText = t.ToolTip };
				item.Click += (s, e) => { if (Clicked != null) Clicked(tool); };
				Strip.Items.Add(item);
			}
			Strip.Items.Add(PageLabel);
		}
	}
}

namespace DataDynamics.ActiveReports.Viewer
{
	public enum ViewType { Normal, Continuous, Multipage }

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(Tool tool) { Tool = tool; }
		public Tool Tool { get; private set; }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	/// <summary>Page and zoom of a Viewer: CurrentPage is 1-based (0: none); Zoom -1 fits the page width, else 1 is actual size.</summary>
	public class ReportViewer
	{
		private readonly Viewer _viewer;
		private int _currentPage;
		private float _zoom = 1F;

		internal ReportViewer(Viewer viewer) { _viewer = viewer; }

		public int CurrentPage { get { return _currentPage; } set { _currentPage = value; _viewer.ShowPage(true); } }
		public float Zoom { get { return _zoom; } set { _zoom = value; _viewer.ShowPage(false); } }
		/// <summary>Kept; the stand-in shows one page at a time.</summary>
		public ViewType ViewType { get; set; }
		public int MultiplePageCols { get; set; }
		public int MultiplePageRows { get; set; }
	}

	/// <summary>The table of contents pane: Text is its caption; choosing a bookmark shows its page.</summary>
	public class TableOfContents : GroupBox
	{
		internal readonly ListBox List = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
		public TableOfContents() { Dock = DockStyle.Left; Controls.Add(List); }
	}

	public class Viewer : UserControl
	{
		private const int ContentsId = 1, PrintId = 2, PreviousId = 3, NextId = 4, Gap = 10;
		private readonly PagePane _pane = new PagePane();
		private Doc _document;

		private class PagePane : Panel
		{
			public PagePane() { Dock = DockStyle.Fill; AutoScroll = true; BackColor = Color.Gray; DoubleBuffered = true; ResizeRedraw = true; }
		}

		public Viewer()
		{
			ReportViewer = new ReportViewer(this);
			TableOfContents = new TableOfContents { Width = 200 };
			Toolbar = new ToolbarBar();
			// Tools inserted at index 3 come right after Print.
			Toolbar.Tools.Add(new ToolButton { Id = ContentsId, Caption = "Contents", ToolTip = "Show or hide the table of contents" });
			Toolbar.Tools.Add(new Separator());
			Toolbar.Tools.Add(new ToolButton { Id = PrintId, Caption = "Print", ToolTip = "Print the report" });
			Toolbar.Tools.Add(new Separator());
			Toolbar.Tools.Add(new ToolButton { Id = PreviousId, Caption = "Previous", ToolTip = "Previous page" });
			Toolbar.Tools.Add(new ToolButton { Id = NextId, Caption = "Next", ToolTip = "Next page" });
			Toolbar.Clicked = OnToolClick;
			TableOfContents.List.SelectedIndexChanged += (s, e) =>
			{
				Bookmark b = TableOfContents.List.SelectedItem as Bookmark;
				if (b != null) ReportViewer.CurrentPage = b.PageNumber;
			};
			_pane.Paint += PaintPage;
			_pane.Resize += (s, e) => ShowPage(false);
			Controls.Add(_pane);
			Controls.Add(TableOfContents);
			Controls.Add(Toolbar.Strip);
		}

		public ReportViewer ReportViewer { get; private set; }
		public TableOfContents TableOfContents { get; private set; }
		public ToolbarBar Toolbar { get; private set; }
		/// <summary>Kept; not used by the stand-in.</summary>
		public int TabTitleLength { get; set; }

		/// <summary>Raised for every toolbar button, after the viewer's own buttons have acted.</summary>
		public event ToolClickEventHandler ToolClick;

		/// <summary>The document shown; setting it shows its first page and its bookmarks.</summary>
		public Doc Document
		{
			get { return _document; }
			set
			{
				_document = value;
				TableOfContents.List.Items.Clear();
				if (value != null) TableOfContents.List.Items.AddRange(value.Bookmarks.ToArray());
				ReportViewer.CurrentPage = value != null && value.Pages.Count > 0 ? 1 : 0;
			}
		}

		private Page ShownPage
		{
			get
			{
				int n = ReportViewer.CurrentPage;
				return _document != null && n >= 1 && n <= _document.Pages.Count ? _document.Pages[n - 1] : null;
			}
		}

		private float PixelsPerInch(Page p)
		{
			if (ReportViewer.Zoom > 0) return 96F * ReportViewer.Zoom;
			return Math.Max(10F, (_pane.Width - SystemInformation.VerticalScrollBarWidth - 2 * Gap) / p.Width);
		}

		/// <summary>Sizes the page pane for the current page and zoom and repaints it, scrolled to the top when top.</summary>
		internal void ShowPage(bool top)
		{
			Page p = ShownPage;
			Toolbar.PageLabel.Text = p == null ? "" : "Page " + ReportViewer.CurrentPage + " of " + _document.Pages.Count;
			if (top) _pane.AutoScrollPosition = Point.Empty;
			_pane.AutoScrollMinSize = p == null ? Size.Empty : new Size((int)(p.Width * PixelsPerInch(p)) + 2 * Gap, (int)(p.Height * PixelsPerInch(p)) + 2 * Gap);
			_pane.Invalidate();
		}

		private void PaintPage(object sender, PaintEventArgs e)
		{
			Page p = ShownPage;
			if (p == null) return;
			float k = PixelsPerInch(p);
			PointF origin = new PointF(_pane.AutoScrollPosition.X + Gap, _pane.AutoScrollPosition.Y + Gap);
			e.Graphics.FillRectangle(Brushes.White, origin.X, origin.Y, p.Width * k, p.Height * k);
			p.Draw(e.Graphics, origin, k);
		}

		private void OnToolClick(Tool tool)
		{
			switch (tool.Id)
			{
				case ContentsId:
					TableOfContents.Visible = !TableOfContents.Visible;
					break;
				case PrintId:
					try { if (_document != null) _document.Print(true, true, false); }
					catch (Exception ex) { MessageBox.Show(this, ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Error); }
					break;
				case PreviousId:
					if (ReportViewer.CurrentPage > 1) ReportViewer.CurrentPage--;
					break;
				case NextId:
					if (_document != null && ReportViewer.CurrentPage < _document.Pages.Count) ReportViewer.CurrentPage++;
					break;
			}
			if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool));
		}
	}
}
