/*
 * Draws a white page of ViewportBounds points, scaled to fit inside the margin and centred across,
 * then the optional background, then each object's frame and name, whose bounds are in millimetres
 * and go through the same scale. Each paint raises BeginRender, Rendering on a fresh PDF page of
 * the page size, and EndRender. Mouse down picks the topmost object under the cursor and starts a
 * drag, and each mouse move shifts its bounds by the distance moved, converted to millimetres,
 * until mouse up. Echelle and Origine are recomputed from ClientSize on every use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using TemplateObjet.Interfaces;

namespace DesignProgress
{
	/// <summary>
	/// Plan de dessin d'objets (champs d'une étiquette) : une zone de ViewportBounds points, mise à l'échelle de la fenêtre.
	/// Le dessin du contenu est demandé à Rendering sur une page PDF de la taille de la zone (PdfSharp n'écrit pas à
	/// l'écran dans sa version servie) ; l'écran montre le calque, le cadre et le nom de chaque objet, et la sélection.
	/// Hors ViewMode, un objet se sélectionne et se déplace à la souris.
	/// </summary>
	public class ObjectDesigner : UserControl
	{
		public delegate void ObjectDesignerRenderAsyncEventHandler(ObjectDesigner Designer);
		public delegate void ObjectDesignerRenderEventHandler(ObjectDesigner Designer, XGraphics Graph);
		public delegate void ObjectDesignerSelectChangeEventHandler(ObjectDesigner Designer, IObjectDesignable Selected);

		/// <summary>
		/// Raised around Rendering on every paint, even with no Rendering subscriber; EndRender
		/// also runs when Rendering throws.
		/// </summary>
		public event ObjectDesignerRenderAsyncEventHandler BeginRender;
		public event ObjectDesignerRenderEventHandler Rendering;
		public event ObjectDesignerRenderAsyncEventHandler EndRender;
		/// <summary>
		/// Raised on each mouse down outside ViewMode, with null when no object is under the
		/// cursor; SelectObject alone does not raise it.
		/// </summary>
		public event ObjectDesignerSelectChangeEventHandler SelectChange;

		/// <summary>
		/// Les objets du plan ; le plan se redessine à chaque changement
		/// </summary>
		public class ObjectCollection : List<IObjectDesignable>
		{
			private readonly ObjectDesigner _Plan;

			internal ObjectCollection(ObjectDesigner Plan)
			{
				_Plan = Plan;
			}

			/// <summary>
			/// These hide List's members rather than override them, so changes made through a
			/// List&lt;IObjectDesignable&gt; reference, the indexer, Insert or RemoveAt do not
			/// repaint.
			/// </summary>
			public new void Add(IObjectDesignable Objet) { base.Add(Objet); _Plan.Invalidate(); }
			public void AddRange(IEnumerable<IObjectDesignable> Objets) { base.AddRange(Objets); _Plan.Invalidate(); }
			public new void Remove(IObjectDesignable Objet) { base.Remove(Objet); _Plan.Invalidate(); }
			public new void Clear() { base.Clear(); _Plan.Invalidate(); }
		}

		/// <summary>
		/// About 2.835 points per millimetre: object Bounds are in millimetres while the page size
		/// and Echelle work in points.
		/// </summary>
		private const float PointsParMm = 72f / 25.4f;
		private SizeF _Viewport = new SizeF(100, 100);
		/// <summary>
		/// Pixel position of the mouse down that started a drag; null when no drag is under way.
		/// </summary>
		private Point? _Prise;
		/// <summary>
		/// Bounds at the start of the drag; each move offsets these rather than the current bounds,
		/// so moves do not accumulate rounding.
		/// </summary>
		private RectangleF _BoundsAvantPrise;

		public ObjectDesigner()
		{
			Objects = new ObjectCollection(this);
			DoubleBuffered = true;
			BackColor = SystemColors.AppWorkspace;
			VisualMarge = 10;
			// DpiX and DpiY are read once here and are not refreshed later.
			using (Graphics g = CreateGraphics())
			{
				DpiX = g.DpiX;
				DpiY = g.DpiY;
			}
		}

		public ObjectCollection Objects { get; private set; }
		public Image BackgroundImg { get; set; }
		public bool ShowBackground { get { return _ShowBackground; } set { _ShowBackground = value; Invalidate(); } }
		private bool _ShowBackground = true;

		/// <summary>Le plan se regarde sans se modifier</summary>
		public bool ViewMode { get; set; }

		/// <summary>Taille de la zone dessinée, en points</summary>
		public SizeF ViewportBounds { get { return _Viewport; } set { _Viewport = value; Invalidate(); } }

		/// <summary>
		/// Left at its default, Top, the page sits at the top margin; the centred case ignores
		/// VisualMarge.
		/// </summary>
		public VerticalAlignment VerticalAlignment { get; set; }

		/// <summary>Marge autour de la zone, en pixels</summary>
		public int VisualMarge { get; set; }

		public float DpiX { get; private set; }
		public float DpiY { get; private set; }

		/// <summary>Position de la souris sur la zone, en points</summary>
		public PointF RealMousePosition { get; private set; }

		public object HoverObject { get; private set; }
		public object SelectedObject { get; private set; }

		public void SelectObject(IObjectDesignable Objet)
		{
			SelectedObject = Objet;
			Invalidate();
		}

		/// <summary>Pixels par point</summary>
		private float Echelle
		{
			get
			{
				// Fit scale: with a 420×220 client, margin 10 and a 100×100 page, min(400/100,
				// 200/100) = 2 pixels per point; the Max calls keep it positive for a tiny control
				// or an empty page.
				float l = Math.Max(1, ClientSize.Width - 2 * VisualMarge), h = Math.Max(1, ClientSize.Height - 2 * VisualMarge);
				return Math.Max(0.01f, Math.Min(l / Math.Max(1, _Viewport.Width), h / Math.Max(1, _Viewport.Height)));
			}
		}

		private PointF Origine
		{
			get
			{
				float e = Echelle;
				float y = VerticalAlignment == VerticalAlignment.Top ? VisualMarge
						: VerticalAlignment == VerticalAlignment.Bottom ? ClientSize.Height - VisualMarge - _Viewport.Height * e
						: (ClientSize.Height - _Viewport.Height * e) / 2;
				// Across, the page is always centred: in that example (420 − 200) / 2 = 110.
				return new PointF((ClientSize.Width - _Viewport.Width * e) / 2, y);
			}
		}

		/// <summary>Cadre à l'écran d'un rectangle en millimètres</summary>
		private RectangleF Ecran(RectangleF Mm)
		{
			// Pixels per millimetre: at scale 2, about 5.67, so an object at (10, 5) mm lands
			// about 57 and 28 pixels from the page origin.
			float e = Echelle * PointsParMm;
			PointF o = Origine;
			return new RectangleF(o.X + Mm.X * e, o.Y + Mm.Y * e, Mm.Width * e, Mm.Height * e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			float ech = Echelle;
			PointF o = Origine;
			var zone = new RectangleF(o.X, o.Y, _Viewport.Width * ech, _Viewport.Height * ech);
			// Order matters: white page, background stretched to it, border, render events, then
			// frames drawn on top.
			e.Graphics.FillRectangle(Brushes.White, zone);
			if (ShowBackground && BackgroundImg != null)
				e.Graphics.DrawImage(BackgroundImg, zone);
			e.Graphics.DrawRectangle(Pens.Black, zone.X, zone.Y, zone.Width, zone.Height);

			if (BeginRender != null)
				BeginRender(this);
			try
			{
				if (Rendering != null)
					using (var doc = new PdfDocument())
					{
						PdfPage page = doc.AddPage();
						// The PDF page takes the page size in points, at least 1 each way, and the
						// document is discarded when the paint ends.
						page.Width = XUnit.FromPoint(Math.Max(1, _Viewport.Width));
						page.Height = XUnit.FromPoint(Math.Max(1, _Viewport.Height));
						using (XGraphics g = XGraphics.FromPdfPage(page))
							Rendering(this, g);
					}
			}
			finally
			{
				if (EndRender != null)
					EndRender(this);
			}

			using (var cadre = new Pen(Color.SteelBlue) { DashStyle = DashStyle.Dash })
			using (var choisi = new Pen(Color.OrangeRed, 2))
				foreach (IObjectDesignable objet in Objects)
				{
					RectangleF r = Ecran(objet.Bounds);
					e.Graphics.DrawRectangle(objet == SelectedObject ? choisi : cadre, r.X, r.Y, r.Width, r.Height);
					// Names wrap inside their frame; NoPrefix keeps an ampersand as text.
					TextRenderer.DrawText(e.Graphics, objet.Name, Font, Rectangle.Round(r), Color.DimGray, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
				}
		}

		private IObjectDesignable ObjetEn(Point p)
		{
			// Later objects are drawn over earlier ones, so returning the last hit makes a click
			// pick the topmost frame.
			return Objects.LastOrDefault(o => Ecran(o.Bounds).Contains(p));
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (ViewMode)
				return;
			IObjectDesignable objet = ObjetEn(e.Location);
			// A click on empty space clears the selection.
			SelectObject(objet);
			if (SelectChange != null)
				SelectChange(this, objet);
			if (objet != null)
			{
				_Prise = e.Location;
				_BoundsAvantPrise = objet.Bounds;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			float ech = Echelle;
			PointF o = Origine;
			// In points, not millimetres, since it divides by Echelle only; it is updated in
			// ViewMode too.
			RealMousePosition = new PointF((e.X - o.X) / ech, (e.Y - o.Y) / ech);
			// HoverObject changes without a repaint.
			HoverObject = ObjetEn(e.Location);
			var objet = SelectedObject as IObjectDesignable;
			if (_Prise != null && objet != null && !ViewMode)
			{
				float mm = ech * PointsParMm;
				// Mouse delta in pixels over pixels per millimetre: 57 pixels at scale 2 moves the
				// object about 10 mm; its size stays.
				objet.Bounds = new RectangleF(_BoundsAvantPrise.X + (e.X - _Prise.Value.X) / mm, _BoundsAvantPrise.Y + (e.Y - _Prise.Value.Y) / mm,
											  _BoundsAvantPrise.Width, _BoundsAvantPrise.Height);
				Invalidate();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Any button release ends the drag.
			_Prise = null;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Scale and origin depend on ClientSize, so every resize repaints.
			Invalidate();
		}
	}
}
