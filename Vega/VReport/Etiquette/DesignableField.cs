/*
 * Draws one designable field onto a PdfSharp surface: optional rotation, background, frame, then
 * its text as a Code 39 barcode, a QR code, or aligned and optionally wrapped text. Colors and
 * font are kept as PdfSharp objects but serialized through plain properties (ARGB integers; font
 * name, size and style). Render is the entry point; it calls Pinceau for brushes and either Ecrire
 * or DessinerQRCode. The static constructor registers system font files with PdfSharp before any
 * instance exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;
using PdfSharp.Drawing;
using PdfSharp;
using PdfSharp.Drawing.BarCodes;
using QRCoder;
using TemplateObjet;
using VReport.Configuration;
using VReport.Constantes;

namespace VReport.Etiquette
{
	/// <summary>
	/// Champ d'une édition : sa donnée (FieldUID : "{...}" pour une donnée d'édition, sinon le texte lui-même),
	/// sa place (Bounds, en millimètres), sa police, ses couleurs, son cadre et sa présentation
	/// </summary>
	public class DesignableField : AutoObject
	{
		private XFont _Font;

		static DesignableField()
		{
			PolicesSysteme.Installer();
		}

		public string Name { get; set; } = "";
		public string FieldUID { get; set; } = "";
		public string FieldUIDLibs { get; set; } = "";
		public XStringAlignment Alignment { get; set; }
		public XLineAlignment LineAlignment { get; set; }
		public XLinearGradientMode BackColorDegradeMode { get; set; }
		public XLinearGradientMode ForeColorDegradeMode { get; set; }
		public XLinearGradientMode FrameColorDegradeMode { get; set; }
		public EtiquetteMoneyMode Symbole { get; set; }
		/// <summary>Ne jamais prendre les informations des bons</summary>
		public bool KeepArticleRef { get; set; }
		/// <summary>Retour à la ligne automatique</summary>
		public bool AutoCesure { get; set; }
		/// <summary>Un nombre nul n'est pas écrit</summary>
		public bool EmptyIfZero { get; set; }
		public bool TxtShadow { get; set; }
		public ReportLibFormat LibFormat { get; set; }
		/// <summary>Épaisseur du cadre, en points (0 : pas de cadre)</summary>
		public double FrameWidth { get; set; }
		/// <summary>Rotation en degrés autour du centre du champ</summary>
		public float Orientation { get; set; }
		/// <summary>Position et taille, en millimètres</summary>
		public RectangleF Bounds { get; set; }
		public TextTransformations TextTransformation { get; set; }

		/// <summary>
		/// Background colors default to fully transparent, which makes Render skip the background
		/// rectangle.
		/// </summary>
		[XmlIgnore] public XColor BackColor1 { get; set; } = XColor.FromArgb(0, 255, 255, 255);
		[XmlIgnore] public XColor BackColor2 { get; set; } = XColor.FromArgb(0, 255, 255, 255);
		[XmlIgnore] public XColor ForeColor1 { get; set; } = XColor.FromArgb(255, 0, 0, 0);
		[XmlIgnore] public XColor ForeColor2 { get; set; } = XColor.FromArgb(255, 0, 0, 0);
		[XmlIgnore] public XColor FrameColor1 { get; set; } = XColor.FromArgb(255, 0, 0, 0);
		[XmlIgnore] public XColor FrameColor2 { get; set; } = XColor.FromArgb(255, 0, 0, 0);

		// Les couleurs s'écrivent en ARGB
		[XmlElement("BackColor1")] public int BackColor1Argb { get { return Argb(BackColor1); } set { BackColor1 = XColor.FromArgb(value); } }
		[XmlElement("BackColor2")] public int BackColor2Argb { get { return Argb(BackColor2); } set { BackColor2 = XColor.FromArgb(value); } }
		[XmlElement("ForeColor1")] public int ForeColor1Argb { get { return Argb(ForeColor1); } set { ForeColor1 = XColor.FromArgb(value); } }
		[XmlElement("ForeColor2")] public int ForeColor2Argb { get { return Argb(ForeColor2); } set { ForeColor2 = XColor.FromArgb(value); } }
		[XmlElement("FrameColor1")] public int FrameColor1Argb { get { return Argb(FrameColor1); } set { FrameColor1 = XColor.FromArgb(value); } }
		[XmlElement("FrameColor2")] public int FrameColor2Argb { get { return Argb(FrameColor2); } set { FrameColor2 = XColor.FromArgb(value); } }

		/// <summary>
		/// XColor alpha runs from 0 to 1 and is scaled by 255 then truncated, so an alpha of 0.5 is
		/// stored as 127.
		/// </summary>
		private static int Argb(XColor c)
		{
			return c.ToGdiColor().ToArgb();
		}

		// La police s'écrit par son nom, sa taille et son style
		public string FontName { get; set; } = "Arial";
		public double FontSize { get; set; } = 10;
		public XFontStyleEx FontStyle { get; set; }

		[XmlIgnore]
		public XFont Font
		{
			// The font is built on first read and cached, so FontName, FontSize or FontStyle set
			// afterward do not change it unless Font itself is assigned.
			get { return _Font ?? (_Font = new XFont(FontName, FontSize, FontStyle)); }
			set
			{
				// The plain properties are copied from the assigned font so that serialization
				// reproduces it.
				_Font = value;
				FontName = value.FontFamily.Name;
				FontSize = value.Size;
				FontStyle = value.Style;
			}
		}

		/// <summary>
		/// Dessine le champ dans son cadre (en points), avec le texte de sa donnée
		/// </summary>
		public void Render(XGraphics g, XRect Cadre, string Texte)
		{
			// The state is restored in finally so that this field's rotation does not carry over
			// to the next field drawn on the same surface.
			XGraphicsState etat = g.Save();
			try
			{
				if (Orientation != 0)
					g.RotateAtTransform(Orientation, new XPoint(Cadre.X + Cadre.Width / 2, Cadre.Y + Cadre.Height / 2));
				if (BackColor1.A > 0 || BackColor2.A > 0)
					g.DrawRectangle(Pinceau(Cadre, BackColor1, BackColor2, BackColorDegradeMode), Cadre);
				if (FrameWidth > 0)
					g.DrawRectangle(new XPen(FrameColor1, FrameWidth), Cadre);

				switch (TextTransformation)
				{
					case TextTransformations.CodeBarre39:
						// Asterisks at either end are removed and letters are uppercased, so
						// "*ab12*" becomes "AB12". An empty result draws nothing. The bars fill
						// the whole frame and no readable text is drawn.
						string code = Texte.Trim('*').ToUpperInvariant();
						if (code != "")
							g.DrawBarCode(new Code3of9Standard(code, new XSize(Cadre.Width, Cadre.Height)) { TextLocation = TextLocation.None, Anchor = AnchorType.TopLeft },
										  new XSolidBrush(ForeColor1), Font, Cadre.TopLeft);
						break;
					case TextTransformations.QRCode:
						DessinerQRCode(g, Cadre, Texte);
						break;
					default:
						// Both case changes use the current culture and apply only to plain text.
						if (TextTransformation == TextTransformations.Majuscules)
							Texte = Texte.ToUpper();
						else if (TextTransformation == TextTransformations.Minuscules)
							Texte = Texte.ToLower();
						// The gray shadow, shifted 0.6 points right and down, is drawn first so
						// the real text covers it.
						if (TxtShadow)
							Ecrire(g, new XRect(Cadre.X + 0.6, Cadre.Y + 0.6, Cadre.Width, Cadre.Height), Texte, XBrushes.Gray);
						Ecrire(g, Cadre, Texte, Pinceau(Cadre, ForeColor1, ForeColor2, ForeColorDegradeMode));
						break;
				}
			}
			finally
			{
				g.Restore(etat);
			}
		}

		private static XBrush Pinceau(XRect Cadre, XColor Couleur1, XColor Couleur2, XLinearGradientMode Mode)
		{
			// When both colors are the same, a solid brush is used; otherwise a gradient spans the
			// frame in the given mode.
			return Couleur1 == Couleur2 ? (XBrush)new XSolidBrush(Couleur1) : new XLinearGradientBrush(Cadre, Couleur1, Couleur2, Mode);
		}

		/// <summary>
		/// Écrit le texte aligné dans le cadre, coupé en lignes à la largeur du cadre si AutoCesure
		/// </summary>
		private void Ecrire(XGraphics g, XRect Cadre, string Texte, XBrush Pinceau)
		{
			var lignes = new List<string>();
			foreach (string paragraphe in Texte.Replace("\r", "").Split('\n'))
			{
				string ligne = "";
				foreach (string mot in AutoCesure ? paragraphe.Split(' ') : new[] { paragraphe })
				{
					string essai = ligne == "" ? mot : ligne + " " + mot;
					// A word is never checked alone, so a word wider than the frame gets its own
					// overflowing line instead of an empty line.
					if (ligne != "" && g.MeasureString(essai, Font).Width > Cadre.Width)
					{
						lignes.Add(ligne);
						ligne = mot;
					}
					else
						ligne = essai;
				}
				lignes.Add(ligne);
			}

			// Vertical alignment is worked out by hand from the total height, and BaseLine is
			// treated like Far. For example, a 30-point frame with two 10-point lines centers with
			// y offset 5. Each line is then drawn Near in its own row.
			double hauteur = Font.GetHeight();
			double y = Cadre.Y;
			if (LineAlignment == XLineAlignment.Center)
				y += (Cadre.Height - hauteur * lignes.Count) / 2;
			else if (LineAlignment == XLineAlignment.Far || LineAlignment == XLineAlignment.BaseLine)
				y += Cadre.Height - hauteur * lignes.Count;
			var format = new XStringFormat { Alignment = Alignment, LineAlignment = XLineAlignment.Near };
			foreach (string l in lignes)
			{
				g.DrawString(l, Font, Pinceau, new XRect(Cadre.X, y, Cadre.Width, hauteur), format);
				y += hauteur;
			}
		}

		/// <summary>
		/// Dessine le QR-Code du texte, carré, aligné dans le cadre
		/// </summary>
		private void DessinerQRCode(XGraphics g, XRect Cadre, string Texte)
		{
			if (Texte == "")
				return;
			using (var generateur = new QRCodeGenerator())
			using (QRCodeData donnees = generateur.CreateQrCode(Texte, QRCodeGenerator.ECCLevel.M))
			{
				List<System.Collections.BitArray> modules = donnees.ModuleMatrix;
				// The code is square, with its side set by the smaller frame dimension. A 60×40
				// frame with 25 modules gives a side of 40 and 1.6-point modules. Centered, it
				// starts 10 points from the left. Any line alignment other than Center or Near
				// puts it at the bottom.
				double cote = Math.Min(Cadre.Width, Cadre.Height);
				double pas = cote / modules.Count;
				double x0 = Cadre.X + (Alignment == XStringAlignment.Center ? (Cadre.Width - cote) / 2 : Alignment == XStringAlignment.Far ? Cadre.Width - cote : 0);
				double y0 = Cadre.Y + (LineAlignment == XLineAlignment.Center ? (Cadre.Height - cote) / 2 : LineAlignment == XLineAlignment.Near ? 0 : Cadre.Height - cote);
				var noir = new XSolidBrush(ForeColor1);
				// Only dark modules are filled, in ForeColor1; light ones show the background.
				for (int l = 0; l < modules.Count; l++)
					for (int c = 0; c < modules[l].Count; c++)
						if (modules[l][c])
							g.DrawRectangle(noir, x0 + c * pas, y0 + l * pas, pas, pas);
			}
		}
	}
}
