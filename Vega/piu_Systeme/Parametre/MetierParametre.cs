using System;
using TemplateObjet.ParamsControl;

namespace piu_Systeme.Parametre
{
	/// <summary>
	/// Paramètres de l'utilisateur connecté ; GetString lit ceux de la table parametre
	/// </summary>
	public class MetierParametre : IParamsValues
	{
		public string GetString(string Cle)
		{
			return Convert.ToString(new RepGestionBase.ContexteMetier(null, LienSGBDM.SGBDM.ListeConnexions)
				.Scalaire("SELECT valeur FROM parametre WHERE cle = @p0", Cle)) ?? "";
		}

		private readonly Comportement _LocalComportement = new Comportement();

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
