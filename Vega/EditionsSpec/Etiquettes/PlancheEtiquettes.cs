/*
 * Lays the labels of a configuration out on A4 pages as a grid, after a number of empty cells.
 * LoadEtiquetteFormat reads a label format from the database by its number. Build sizes each cell
 * from the label and its margins, in millimetres. It derives the columns and rows from the page
 * less the sheet margins, and pads the data with empty cells. It then registers one drawing
 * callback per page-sized slice, which converts each position to points.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LienSGBDM;
using PdfSharp.Drawing;
using RepGestionSQL;
using TemplateObjet;
using VReport.Etiquette;
using VReport.Formaters;

namespace EditionsSpec.Etiquettes
{
	/// <summary>
	/// Planche d'étiquettes : les étiquettes de sa configuration rangées en lignes et colonnes sur des pages A4,
	/// après les cases laissées vides par le décalage
	/// </summary>
	public class PlancheEtiquettes : VReport.VReport
	{
		/// <summary>
		/// Types de planches. Les fichiers nomment certains types de deux façons : chaque nom est déclaré, avec la même
		/// valeur quand le type est le même.
		/// </summary>
		public enum TypePlanche
		{
			EtiquettesArticle = 0,
			TypeSpeciale = 0,
			Lignes_de_soldes = 1,
			TypeSolde = 1,
			TypePromotion = 2,
			TypePromotion2 = 3,
			EtiquettesDossierClient = 4,
			TypeClient = 4,
			Ligne_de_commande = 5,
			TypeLivraison = 5,
			TypeIxtaRenAPartir = 6,
			TypeTicketCheck = 7,
			Mailing = 8,
			Zones_emplacements = 9,
			QRCode_magasin = 10,
			QRCode_ticket = 11,
			Code_et_Guid = 12,
		}

		/// <summary>Taille de la page, en millimètres</summary>
		public static readonly XSize PageA4 = new XSize(210, 297);

		public PlancheEtiquettes(ContexteFrontEnd ctx, ConfigurationPlanche Configuration)
		{
			ConfigurationTravail = Configuration;
		}

		public ConfigurationPlanche ConfigurationTravail { get; private set; }

		/// <summary>
		/// Lit le format d'étiquettes de la base
		/// </summary>
		/// <param name="AvecQuarantaine">Un format en quarantaine est lu aussi</param>
		public static VReport.Etiquette.Etiquettes LoadEtiquetteFormat(ProgressTraitment Source, ISqlConnectionsPool Connexions, string NoEtiquette, bool AvecQuarantaine)
		{
			// Stays null when no row matches, which is what raises the KeyNotFoundException below.
			VReport.Etiquette.Etiquettes res = null;
			// The quarantine condition is added only without AvecQuarantaine, and a null
			// quarantine counts as 0. NoEtiquette is parsed before the query runs, so a
			// non-numeric number throws there.
			new RepGestionBase.ContexteMetier(Source, Connexions).Lire(
				"SELECT libelle, xml_def FROM etiquette WHERE no_etiquette = @p0" + (AvecQuarantaine ? "" : " AND COALESCE(quarantaine, 0) = 0"), r =>
				{
					// A null or empty definition gives an empty format instead of parsing.
					res = r.IsDBNull(1) || r.GetString(1) == "" ? new VReport.Etiquette.Etiquettes() : VReport.Etiquette.Etiquettes.LoadFromXML(r.GetString(1));
					res.Libelle = r.GetString(0);
				}, long.Parse(NoEtiquette, CultureInfo.InvariantCulture));
			if (res == null)
				throw new KeyNotFoundException(LoadResources.LoadPack.StringFormat("Le format d'étiquettes {0} n'existe pas", NoEtiquette));
			return res;
		}

		public override VReportFormater Build(ContexteFrontEnd ctx, CultureInfo Culture)
		{
			ConfigurationPlanche cfg = ConfigurationTravail;
			Etiquette etq = cfg.Format;
			double largeur = etq.EtiquetteMargins.Left + etq.EtiquetteSize.Width + etq.EtiquetteMargins.Right;
			double hauteur = etq.EtiquetteMargins.Top + etq.EtiquetteSize.Height + etq.EtiquetteMargins.Bottom;
			// The inner Max keeps a zero or negative cell width from dividing by zero, and the
			// outer Max keeps at least one column. Example: sheet margins of 5+5 leave 200 mm, and
			// 200 / 63.5 truncates to 3 columns.
			int colonnes = Math.Max(1, (int)((PageA4.Width - etq.PlancheMargins.Left - etq.PlancheMargins.Right) / Math.Max(1, largeur)));
			int lignes = Math.Max(1, (int)((PageA4.Height - etq.PlancheMargins.Top - etq.PlancheMargins.Bottom) / Math.Max(1, hauteur)));
			int parPage = colonnes * lignes;

			// Empty cells are whole shifted rows plus shifted columns, and a negative total gives
			// 0. Example: 3 columns, DecalageLine 2 and DecalageColumn 1 give 7 empty cells.
			int vides = Math.Max(0, cfg.DecalageLine * colonnes + cfg.DecalageColumn);
			if ((cfg.CalculOptions & PlancheEtiquettesOptions.DecalageAutomatique) != 0)
				vides %= parPage;
			// Null entries stand for the empty cells, which the drawing skips.
			var cases = Enumerable.Repeat<EtiquetteData>(null, vides).Concat(cfg.Donnees).ToList();

			// The page size goes from millimetres to points (210 mm is about 595 pt). The data set
			// gets the data without the empty cells.
			var res = new VReportFormater(this, new XSize(XUnit.FromMillimeter(PageA4.Width).Point, XUnit.FromMillimeter(PageA4.Height).Point),
										  new PlancheEtiquettesDataSet(cfg.Donnees));
			// At least one page is added, even with no cells.
			for (int debut = 0; debut < Math.Max(1, cases.Count); debut += parPage)
			{
				// Each slice is materialised now and captured by its own callback, so every page
				// draws only its own cells.
				List<EtiquetteData> page = cases.Skip(debut).Take(parPage).ToList();
				res.Pages.Add(g =>
				{
					// One dictionary per page, passed by reference to every Render of that page.
					var temps = new Dictionary<string, System.Drawing.Image>();
					for (int i = 0; i < page.Count; i++)
						if (page[i] != null)
						{
							// Cell i is in column i % colonnes and row i / colonnes, offset by the
							// sheet margin and the label margin. Example: 3 columns, i = 7 gives
							// column 1, row 2.
							double x = etq.PlancheMargins.Left + (i % colonnes) * largeur + etq.EtiquetteMargins.Left;
							double y = etq.PlancheMargins.Top + (i / colonnes) * hauteur + etq.EtiquetteMargins.Top;
							etq.Render(g, XUnit.FromMillimeter(x).Point, XUnit.FromMillimeter(y).Point, page[i], false, ref temps);
						}
				});
			}
			return res;
		}
	}
}
