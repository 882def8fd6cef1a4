using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Fiche d'une marque ou d'un fournisseur : ses coordonnées, ses contacts et ses liens vers les fiches
	/// de l'autre sorte (lienfourmarque), écrits ensemble. À la création, la fiche associée de l'autre sorte
	/// peut être créée avec les mêmes coordonnées (CreerAssociee) : elles sont liées et chacune devient
	/// celle par défaut de l'autre.
	/// </summary>
	public abstract class MetierFourMarque : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public const int ErrNom = 1, ErrPays = 2, ErrContactInconsistant = 3, ErrContactIncorrect = 4;

		/// <summary>
		/// Les champs communs aux marques et aux fournisseurs
		/// </summary>
		private static readonly string[] _Coordonnees =
			{ "nom", "adresse1", "adresse2", "adresse3", "code_postal", "ville", "no_pays", "tel1", "tel2", "fax", "mail_sc", "mail_sl", "mail_su" };

		internal readonly ListeContacts _Contacts;
		internal readonly LiensFourMarque _Liens;
		protected readonly List<PluginMetier> _PluginMetiers;

		private protected MetierFourMarque(string Table, string ChampCle, string ChampLie, ListeContacts Contacts, List<PluginMetier> PluginMetiers)
			: base(Table, ChampCle)
		{
			_Contacts = Contacts;
			_Liens = new LiensFourMarque(ChampCle, ChampLie);
			_PluginMetiers = PluginMetiers ?? new List<PluginMetier>();
		}

		/// <summary>
		/// À la création, créer aussi la fiche associée de l'autre sorte
		/// </summary>
		protected bool CreerAssociee { get; set; }

		/// <summary>
		/// Une nouvelle fiche de l'autre sorte
		/// </summary>
		protected abstract MetierFourMarque NouvelleAssociee();

		/// <summary>
		/// Lit la fiche, ses liens et ses contacts
		/// </summary>
		protected void ChargerFiche(ContexteMetier ctx, string Reference)
		{
			Charger(ctx, Reference);
			_Liens.Charger(ctx, Cle);
			_Contacts.Charger(ctx, Cle);
		}

		protected string Texte(string Champ)
		{
			return Get<string>(Champ);
		}

		protected long? NoLie(string Champ)
		{
			return IsSet(Champ) ? Get<long>(Champ) : (long?)null;
		}

		protected void SetNo(string Champ, long? No)
		{
			Set(Champ, No > 0 ? (object)No.Value : null);
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (Texte("nom").Trim() == "")
				Erreurs.Add(ErrNom);
			long? pays = NoLie("no_pays");
			if (pays != null && !Existe(ctx, "pays", "no_pays", pays.Value))
				Erreurs.Add(ErrPays);
			_Contacts.Verifier(ctx, Erreurs, ErrContactInconsistant, ErrContactIncorrect);
		}

		public override void Enregistrer(ContexteMetier ctx)
		{
			bool creation = IsCreation();
			base.Enregistrer(ctx);
			if (creation && CreerAssociee)
			{
				MetierFourMarque associee = NouvelleAssociee();
				Recopier(this, associee, _Coordonnees);
				associee.Set(ChampCle, Cle);
				associee.Enregistrer(ctx);
				_Liens.Ajouter(associee.Cle);
				if (!IsSet(associee.ChampCle))
				{
					Set(associee.ChampCle, associee.Cle);
					base.Enregistrer(ctx);
				}
			}
			_Liens.Enregistrer(ctx, Cle);
			_Contacts.Enregistrer(ctx, Cle);
		}
	}
}
