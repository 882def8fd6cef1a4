using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un contact d'une marque ou d'un fournisseur (tables contactmarque, contactfournisseur).
	/// Saisi seul, il est lu et écrit dans sa table. Saisi dans sa fiche, il est une copie du contact
	/// tenu en mémoire par la fiche (ContactEnMemoire), qui la reprend quand la saisie est validée
	/// (SetNoPays avec un contexte) ; la fiche l'écrit avec elle.
	/// </summary>
	public abstract class MetierContact : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public const int ErrNom = 101, ErrNoPays = 102, ErrNoParent = 103;

		private readonly string _ChampParent;

		/// <param name="Table">Table du contact</param>
		/// <param name="ChampCle">Sa clé</param>
		/// <param name="ChampParent">La clé de sa fiche (no_marque, no_fournisseur)</param>
		protected MetierContact(string Table, string ChampCle, string ChampParent) : base(Table, ChampCle)
		{
			_ChampParent = ChampParent;
		}

		/// <summary>
		/// Le contact de la fiche dont cet objet est la saisie, null pour un contact saisi seul
		/// </summary>
		internal Contact ContactEnMemoire { get; set; }

		/// <summary>
		/// Nom et province du pays, pour la liste des contacts de la fiche
		/// </summary>
		internal string NomPays { get; set; }
		internal string Province { get; set; }

		internal string Texte(string Champ)
		{
			return Get<string>(Champ);
		}

		internal MetierContact Copie()
		{
			return (MetierContact)Copier();
		}

		protected long NoParent
		{
			get { return Get<long>(_ChampParent); }
			set { Set(_ChampParent, value > 0 ? (object)value : null); }
		}

		internal void SetNoParent(long No)
		{
			NoParent = No;
		}

		protected long NoPays
		{
			get { return Get<long>("no_pays"); }
			set { Set("no_pays", value > 0 ? (object)value : null); }
		}

		/// <summary>
		/// Fixe le pays et lit son nom ; un contact saisi dans sa fiche y est alors validé
		/// </summary>
		protected void SetNoPays(ContexteMetier ctx, long No)
		{
			NoPays = No;
			NomPays = Province = "";
			ctx.Lire("SELECT pays, province FROM pays WHERE no_pays = @p0", r =>
			{
				NomPays = r.IsDBNull(0) ? "" : r.GetString(0);
				Province = r.IsDBNull(1) ? "" : r.GetString(1);
			}, No);
			if (ContactEnMemoire != null)
			{
				ContactEnMemoire.Valider(this);
				ContactEnMemoire.Valide = true;
			}
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (Get<string>("nom").Trim() == "")
				Erreurs.Add(ErrNom);
			if (NoPays > 0 && !Existe(ctx, "pays", "no_pays", NoPays))
				Erreurs.Add(ErrNoPays);
			if (ContactEnMemoire == null && NoParent <= 0)
				Erreurs.Add(ErrNoParent);
		}
	}
}
