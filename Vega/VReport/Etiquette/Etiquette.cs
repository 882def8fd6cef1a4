using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using PdfSharp.Drawing;
using TemplateObjet;

namespace VReport.Etiquette
{
	/// <summary>
	/// Dessin d'une étiquette : sa taille et ses marges (en millimètres), son calque (image de fond d'aide au dessin)
	/// et ses champs, dessinés dans l'ordre de leur rang
	/// </summary>
	public class Etiquette : AutoObject
	{
		/// <summary>Taille de l'étiquette, en millimètres</summary>
		public SizeF EtiquetteSize { get; set; } = new SizeF(70, 37);

		/// <summary>Marges autour de chaque étiquette de la planche, en millimètres</summary>
		public Margins EtiquetteMargins { get; set; } = new Margins(0, 0, 0, 0);

		/// <summary>Marges de la page de la planche, en millimètres</summary>
		public Margins PlancheMargins { get; set; } = new Margins(0, 0, 0, 0);

		/// <summary>Image de calque, montrée seulement pendant le dessin</summary>
		[XmlIgnore]
		public Image BackgroundHelped { get; set; }

		/// <summary>Le calque écrit en PNG (base 64)</summary>
		[XmlElement("BackgroundHelped")]
		public string BackgroundHelpedPng
		{
			get
			{
				if (BackgroundHelped == null)
					return null;
				using (var flux = new MemoryStream())
				{
					BackgroundHelped.Save(flux, System.Drawing.Imaging.ImageFormat.Png);
					return Convert.ToBase64String(flux.ToArray());
				}
			}
			set { BackgroundHelped = string.IsNullOrEmpty(value) ? null : Image.FromStream(new MemoryStream(Convert.FromBase64String(value))); }
		}

		/// <summary>Les champs</summary>
		[XmlArray("Fields")]
		public List<EtiquetteField> _Fields = new List<EtiquetteField>();

		/// <summary>Les champs, dans l'ordre</summary>
		[XmlIgnore]
		public EtiquetteField[] Fields { get { return _Fields.ToArray(); } }

		public void AddField(EtiquetteField Field)
		{
			Field.Order = _Fields.Count == 0 ? 1 : _Fields.Max(f => f.Order) + 1;
			_Fields.Add(Field);
		}

		public void RemoveField(EtiquetteField Field)
		{
			_Fields.Remove(Field);
		}

		/// <summary>
		/// Range les champs selon leur rang
		/// </summary>
		public void ReOrderFields()
		{
			_Fields = _Fields.OrderBy(f => f.Order).ToList();
		}

		private bool _EnRendu;

		/// <summary>
		/// Début d'une série de dessins (aperçu du concepteur)
		/// </summary>
		public void BeginRender()
		{
			_EnRendu = true;
		}

		public void EndRender()
		{
			_EnRendu = false;
		}

		/// <summary>
		/// L'étiquette est en cours de dessin (entre BeginRender et EndRender)
		/// </summary>
		[XmlIgnore]
		public bool EnRendu { get { return _EnRendu; } }

		/// <summary>
		/// Dessine l'étiquette, coin haut gauche en (x, y) points, avec ses données
		/// </summary>
		/// <param name="Design">Dessin du concepteur : le calque est montré, une donnée manquante est écrite par le nom de son champ</param>
		/// <param name="TempFiles">Fichiers d'images temporaires créés, que l'appelant supprime</param>
		public void Render(XGraphics g, double x, double y, EtiquetteData Data, bool Design, ref Dictionary<string, Image> TempFiles)
		{
			if (Design && BackgroundHelped != null)
			{
				string fichier = Path.Combine(Path.GetTempPath(), "vega-calque-" + Guid.NewGuid().ToString("N") + ".png");
				BackgroundHelped.Save(fichier, System.Drawing.Imaging.ImageFormat.Png);
				TempFiles[fichier] = BackgroundHelped;
				using (XImage image = XImage.FromFile(fichier))
					g.DrawImage(image, x, y, Mm(EtiquetteSize.Width), Mm(EtiquetteSize.Height));
			}

			foreach (EtiquetteField champ in _Fields.OrderBy(f => f.Order))
			{
				var cadre = new XRect(x + Mm(champ.Bounds.X), y + Mm(champ.Bounds.Y), Mm(champ.Bounds.Width), Mm(champ.Bounds.Height));
				champ.Render(g, cadre, Texte(champ, Data ?? EtiquetteData.None, Design));
			}
		}

		private static double Mm(double Millimetres)
		{
			return XUnit.FromMillimeter(Millimetres).Point;
		}

		/// <summary>
		/// Le texte du champ : sa donnée mise en forme, ou le texte qu'il porte
		/// </summary>
		private static string Texte(EtiquetteField Champ, EtiquetteData Data, bool Design)
		{
			if (!Champ.FieldUID.StartsWith("{"))
				return Champ.FieldUID;
			object valeur;
			if (!Data.TryGet(Champ.FieldUID, out valeur))
				return Design ? "[" + Champ.Name + "]" : "";
			if (valeur == null || valeur is DBNull)
				return "";
			if (valeur is decimal || valeur is double || valeur is float)
			{
				double d = Convert.ToDouble(valeur);
				if (d == 0 && Champ.EmptyIfZero)
					return "";
				string s = d.ToString("N2", CultureInfo.CurrentCulture);
				return Champ.Symbole == EtiquetteMoneyMode.Symbole ? s + " €" : Champ.Symbole == EtiquetteMoneyMode.Code ? s + " EUR" : s;
			}
			if ((valeur is int || valeur is long || valeur is short) && Convert.ToInt64(valeur) == 0 && Champ.EmptyIfZero)
				return "";
			return Convert.ToString(valeur, CultureInfo.CurrentCulture);
		}
	}
}
