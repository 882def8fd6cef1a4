using System;
using System.Globalization;
using IOLicence;
using RepGestionBase;
using TemplateObjet.ParamsControl;

namespace piu_Systeme.Parametre
{
	/// <summary>
	/// Paramètres de l'utilisateur connecté, ou ceux réglés pour un magasin ou un profil.
	/// Chaque propriété du Comportement est une ligne (nom, valeur) de la table parametre.
	/// </summary>
	public class MetierParametre
	{
		private readonly Comportement _LocalComportement = new Comportement();

		public MetierParametre()
		{
		}

		public MetierParametre(ParamsSet Set)
		{
			this.Set = Set;
		}

		/// <summary>
		/// L'ensemble des paramètres réglés ici
		/// </summary>
		public ParamsSet Set { get; private set; }

		/// <summary>
		/// Les paramètres du magasin, puis ceux du profil qui les remplacent
		/// </summary>
		public static MetierParametre LoadFromAllMagasinProfil(ContexteMetier ctx, Licence Licence, ParamsSet Set, string NoMagasin, string NoProfil)
		{
			var res = new MetierParametre(Set);
			res.Charger(ctx, "no_magasin = @p0 AND no_profil IS NULL", Convert.ToInt64(NoMagasin));
			if (!string.IsNullOrEmpty(NoProfil))
				res.Charger(ctx, "no_profil = @p0 AND no_magasin IS NULL", Convert.ToInt64(NoProfil));
			return res;
		}

		/// <summary>
		/// Les paramètres réglés pour le magasin
		/// </summary>
		public static MetierParametre LoadFromMagasin(ContexteMetier ctx, long NoMagasin, ParamsSet Set)
		{
			var res = new MetierParametre(Set);
			res.Charger(ctx, "no_magasin = @p0 AND no_profil IS NULL", NoMagasin);
			return res;
		}

		private void Charger(ContexteMetier ctx, string Condition, long No)
		{
			ctx.Lire("SELECT nom, valeur FROM parametre WHERE " + Condition, r =>
			{
				var p = typeof(Comportement).GetProperty(r.GetString(0));
				if (p != null && !r.IsDBNull(1))
					p.SetValue(_LocalComportement, Convert.ChangeType(r.GetString(1), p.PropertyType, CultureInfo.InvariantCulture));
			}, No);
		}

		/// <summary>
		/// Écrit tous les paramètres comme ceux du magasin
		/// </summary>
		public void SauveMagasin(ContexteMetier ctx, long NoMagasin)
		{
			ctx.Executer("DELETE FROM parametre WHERE no_magasin = @p0 AND no_profil IS NULL", NoMagasin);
			foreach (var p in typeof(Comportement).GetProperties())
				ctx.Executer("INSERT INTO parametre (no_magasin, nom, valeur) VALUES (@p0, @p1, @p2)",
							 NoMagasin, p.Name, Convert.ToString(p.GetValue(_LocalComportement), CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Copie des paramètres
		/// </summary>
		public MetierParametre Copie()
		{
			var res = new MetierParametre(Set);
			foreach (var p in typeof(Comportement).GetProperties())
				p.SetValue(res._LocalComportement, p.GetValue(_LocalComportement));
			return res;
		}

		/// <summary>
		/// Comportement du poste : libellés des catégories et des niveaux
		/// </summary>
		public Comportement LocalComportement { get { return _LocalComportement; } }
	}

	/// <summary>
	/// Comportement du poste (pays et choix par défaut des fiches). UCategorieN / UNiveauN valent -1 quand la catégorie ou le niveau n'est pas utilisé.
	/// </summary>
	public class Comportement
	{
		public int UCategorie1 { get; set; }
		public int UCategorie2 { get; set; }
		public int UCategorie3 { get; set; }
		public int UCategorie4 { get; set; }
		public string Categorie1 { get; set; } = "Catégorie 1";
		public string Categorie2 { get; set; } = "Catégorie 2";
		public string Categorie3 { get; set; } = "Catégorie 3";
		public string Categorie4 { get; set; } = "Catégorie 4";
		public int UNiveau1 { get; set; }
		public int UNiveau2 { get; set; }
		public int UNiveau3 { get; set; }
		public int UNiveau4 { get; set; }
		public string Niveau1 { get; set; } = "Niveau 1";
		public string Niveau2 { get; set; } = "Niveau 2";
		public string Niveau3 { get; set; } = "Niveau 3";
		public string Niveau4 { get; set; } = "Niveau 4";

		/// <summary>Pays proposé dans les nouvelles fiches (no_pays), "" pour aucun</summary>
		public string PaysDefaut { get; set; } = "";

		/// <summary>Une nouvelle marque crée son fournisseur, et un nouveau fournisseur sa marque</summary>
		public bool CreaFourMarqAssocie { get; set; }

		/// <summary>Multiplicateur usuel d'un nouveau fournisseur</summary>
		public decimal MultFourDefaut { get; set; } = 1m;
	}
}
