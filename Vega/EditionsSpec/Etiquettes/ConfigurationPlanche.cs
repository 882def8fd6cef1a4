/*
 * Holds what a label sheet needs: its kind, the label layout, the per-label data in order and the
 * cells skipped before the first label. Each ConstructPlanche method passes its sheet kind and
 * root table or view to Construire, which resets that state, builds one SELECT joining the root to
 * the tables of the layout's fields, and reads it in key order into Donnees, each row repeated by
 * the quantity. CreatePlanche builds the sheet from this configuration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ExtractionWindow;
using LienSGBDM;
using ManagedReports.Elements;
using piu_Systeme.Parametre;
using RepGestionBase;
using RepGestionSQL;
using TemplateObjet;
using VReport.Etiquette;

namespace EditionsSpec.Etiquettes
{
	/// <summary>
	/// Réglages d'une planche d'étiquettes : son type, le dessin de ses étiquettes, leurs données et le décalage de la
	/// première. Les ConstructPlanche* lisent les données de la table (ou vue) de leur type : les lignes des clés
	/// indiquées, ou celles que garde le filtre, chacune en Quantite exemplaires.
	/// </summary>
	public class ConfigurationPlanche
	{
		/// <summary>
		/// Exposed through Donnees as the list itself; Construire empties it before filling, so a
		/// second construction replaces rather than appends.
		/// </summary>
		private readonly List<EtiquetteData> _Donnees = new List<EtiquetteData>();

		/// <summary>
		/// Until a Construct method sets it, the sheet counts as Ligne_de_commande, which
		/// TypeEtiquette maps to DossierArticle through its default branch.
		/// </summary>
		public PlancheEtiquettes.TypePlanche TypeGeneration { get; set; } = PlancheEtiquettes.TypePlanche.Ligne_de_commande;

		/// <summary>
		/// Le type des étiquettes de la planche
		/// </summary>
		public RepCommon.TypeEtiquette TypeEtiquette
		{
			get
			{
				// Mailing shares the client-file label type; every kind not listed,
				// EtiquettesArticle included, gives DossierArticle.
				switch (TypeGeneration)
				{
					case PlancheEtiquettes.TypePlanche.EtiquettesDossierClient:
					case PlancheEtiquettes.TypePlanche.Mailing:
						return RepCommon.TypeEtiquette.DossierClient;
					case PlancheEtiquettes.TypePlanche.Zones_emplacements:
						return RepCommon.TypeEtiquette.Zone;
					case PlancheEtiquettes.TypePlanche.QRCode_magasin:
						return RepCommon.TypeEtiquette.MagasinQrCode;
					case PlancheEtiquettes.TypePlanche.QRCode_ticket:
						return RepCommon.TypeEtiquette.TicketQrCode;
					case PlancheEtiquettes.TypePlanche.Code_et_Guid:
						return RepCommon.TypeEtiquette.CodeGuid;
					default:
						return RepCommon.TypeEtiquette.DossierArticle;
				}
			}
		}

		/// <summary>Lignes et colonnes laissées vides au début de la planche</summary>
		public int DecalageLine { get; set; }
		public int DecalageColumn { get; set; }

		public PlancheEtiquettesOptions CalculOptions { get; set; }

		/// <summary>Le dessin des étiquettes</summary>
		public Etiquette Format { get; private set; } = new Etiquette();

		/// <summary>Les données des étiquettes, dans l'ordre</summary>
		public IList<EtiquetteData> Donnees { get { return _Donnees; } }

		public PlancheEtiquettes CreatePlanche(ContexteFrontEnd ctx)
		{
			return new PlancheEtiquettes(ctx, this);
		}

		/// <param name="NoMagasin">Magasin des prix (null : prix de l'article)</param>
		public void ConstructPlancheArticle(ProgressTraitment Source, MetierParametre Params, ISqlConnectionsPool Connexions, Etiquette Format, string[] Nos, string XMLFilter, string Quantite, string NoMagasin)
		{
			Construire(PlancheEtiquettes.TypePlanche.EtiquettesArticle, Source, Connexions, Format, "article", Nos, XMLFilter, Quantite);
		}

		public void ConstructPlancheClient(ProgressTraitment Source, MetierParametre Params, ISqlConnectionsPool Connexions, Etiquette Format, string[] Nos, string XMLFilter, string Quantite)
		{
			Construire(PlancheEtiquettes.TypePlanche.EtiquettesDossierClient, Source, Connexions, Format, "membre", Nos, XMLFilter, Quantite);
		}

		public void ConstructPlancheZone(ProgressTraitment Source, MetierParametre Params, ISqlConnectionsPool Connexions, Etiquette Format, string[] Nos, string XMLFilter)
		{
			// Zone sheets pass no quantity, so each zone row gives a single label.
			Construire(PlancheEtiquettes.TypePlanche.Zones_emplacements, Source, Connexions, Format, "_view_codezone", Nos, XMLFilter, null);
		}

		public void ConstructPlancheMagasinQRCode(ProgressTraitment Source, MetierParametre Params, ISqlConnectionsPool Connexions, Etiquette Format, string[] Nos, string XMLFilter, string Quantite)
		{
			Construire(PlancheEtiquettes.TypePlanche.QRCode_magasin, Source, Connexions, Format, "_view_magasinqrcode", Nos, XMLFilter, Quantite);
		}

		public void ConstructPlancheTicketQRCode(ProgressTraitment Source, MetierParametre Params, ISqlConnectionsPool Connexions, Etiquette Format, string[] Nos, string XMLFilter, string Quantite)
		{
			Construire(PlancheEtiquettes.TypePlanche.QRCode_ticket, Source, Connexions, Format, "_view_ticketqrcode", Nos, XMLFilter, Quantite);
		}

		public void ConstructPlancheCodeGuid(ProgressTraitment Source, MetierParametre Params, ISqlConnectionsPool Connexions, Etiquette Format, string[] Nos, string XMLFilter, string Quantite)
		{
			Construire(PlancheEtiquettes.TypePlanche.Code_et_Guid, Source, Connexions, Format, "_view_code_guid", Nos, XMLFilter, Quantite);
		}

		/// <summary>
		/// Lit les données des champs de l'étiquette pour les lignes de la table de départ (sa clé est no_[table] sans "_view_")
		/// </summary>
		private void Construire(PlancheEtiquettes.TypePlanche Type, ProgressTraitment Source, ISqlConnectionsPool Connexions, Etiquette Format, string Racine,
								string[] Nos, string XMLFilter, string Quantite)
		{
			TypeGeneration = Type;
			this.Format = Format;
			_Donnees.Clear();

			InfoTables schema = Connexions.BaseSchema;
			var bibliotheque = new EMElementLibrary();
			foreach (EMElement e in EMElementLibrary.Depuis(schema, true))
				bibliotheque.Add(e);
			// Key column of the root: "article" gives article.no_article, "_view_codezone" gives
			// _view_codezone.no_codezone.
			string cle = Racine + ".no_" + (Racine.StartsWith("_view_") ? Racine.Substring(6) : Racine);

			// Les données des champs, et les jointures qui mènent à leurs tables
			var elements = Format.Fields.Select(f => bibliotheque[f.FieldUID]).Where(e => e != null).Distinct().ToList();
			var jointures = new List<KeyValuePair<string, string>>();
			var lues = new List<EMElement>();
			foreach (EMElement e in elements)
			{
				// One join path per table a field's SQL needs; a field with any table unreachable
				// from the root is left out, and its labels get no value for it.
				var chemins = e.SqlFields.SelectMany(f => f.NeededTables).Select(t => schema.GetJoinPath(Racine, t)).ToList();
				if (chemins.Any(c => c == null))
					continue;
				lues.Add(e);
				// Joins are merged by key, compared ignoring case, so a table reached by several
				// fields is joined once, with the first condition found.
				foreach (var j in chemins.SelectMany(c => c))
					if (!jointures.Any(x => string.Equals(x.Key, j.Key, StringComparison.OrdinalIgnoreCase)))
						jointures.Add(j);
			}

			string from = " FROM " + Racine + string.Concat(jointures.Select(j => " LEFT JOIN " + j.Key + " ON (" + j.Value + ")"));
			// Selected columns are the key, then d0, d1… holding the first SQL expression of each
			// kept field in order; WHERE TRUE lets the key list start with AND.
			string sql = "SELECT " + cle + string.Concat(lues.Select((e, i) => ", " + e.SqlFields.First().Expression + " AS d" + i)) + from + " WHERE TRUE";
			// Each key must parse as a long in invariant culture or long.Parse throws; null Nos
			// adds no key condition, leaving only the filter.
			if (Nos != null)
				sql += " AND " + cle + " IN (" + string.Join(", ", Nos.Select(n => long.Parse(n, CultureInfo.InvariantCulture))) + ")";
			// The filter's condition is built against the same FROM clause and appended as
			// returned, before the key ordering.
			sql += new FrontEndFilterComponent { XMLFilter = XMLFilter }.Condition(from) + " ORDER BY " + cle;

			// Copies per row: null or empty gives 1, "0" or a negative number is raised to 1, "3"
			// gives 3; text that is not an integer makes int.Parse throw.
			int exemplaires = string.IsNullOrEmpty(Quantite) ? 1 : Math.Max(1, int.Parse(Quantite, CultureInfo.InvariantCulture));
			new ContexteMetier(Source, Connexions).Lire(sql, r =>
			{
				var donnees = new EtiquetteData();
				for (int i = 0; i < lues.Count; i++)
					donnees.Set(lues[i].UID, r.IsDBNull(i + 1) ? null : r.GetValue(i + 1));
				// Every copy is the same EtiquetteData object, so the labels of one row share
				// their values.
				for (int n = 0; n < exemplaires; n++)
					_Donnees.Add(donnees);
			});
		}
	}
}
