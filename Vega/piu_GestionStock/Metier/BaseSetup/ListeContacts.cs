using System;
using System.Collections.Generic;
using System.Linq;
using RepGestionBase;
using RepGestionBase.Replication;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Les contacts d'une fiche, tenus en mémoire : lus avec la fiche, ajoutés, modifiés et supprimés par leurs
	/// saisies, écrits avec la fiche
	/// </summary>
	internal class ListeContacts
	{
		private readonly List<Contact> _Contacts = new List<Contact>();
		private readonly string _Table;
		private readonly string _ChampParent;
		private readonly Func<MetierContact> _NouveauMetier;
		private readonly Func<MetierContact, Contact> _NouveauContact;

		public ListeContacts(string Table, string ChampParent, Func<MetierContact> NouveauMetier, Func<MetierContact, Contact> NouveauContact)
		{
			_Table = Table;
			_ChampParent = ChampParent;
			_NouveauMetier = NouveauMetier;
			_NouveauContact = NouveauContact;
		}

		public void Charger(ContexteMetier ctx, long NoParent)
		{
			ctx.Lire("SELECT c.*, p.pays AS nom_pays, p.province AS province_pays FROM " + _Table + " c LEFT JOIN pays p ON (p.no_pays = c.no_pays) " +
					 "WHERE c." + _ChampParent + " = @p0 ORDER BY c.nom", r =>
			{
				MetierContact metier = _NouveauMetier();
				metier.Remplir(r);
				metier.NomPays = metier.Texte("nom_pays");
				metier.Province = metier.Texte("province_pays");
				Contact contact = _NouveauContact(metier);
				contact.Valide = true;
				_Contacts.Add(contact);
			}, NoParent);
		}

		/// <summary>
		/// Les contacts présentés : validés et non supprimés
		/// </summary>
		public IEnumerable<Contact> Liste
		{
			get { return _Contacts.Where(c => c.Valide && !c.Supprime); }
		}

		public MagicNumber Ajouter()
		{
			Contact contact = _NouveauContact(_NouveauMetier());
			_Contacts.Add(contact);
			return contact.MagicRef;
		}

		/// <summary>
		/// Une copie de l'objet métier du contact, pour sa saisie
		/// </summary>
		public MetierContact Saisie(MagicNumber Ref)
		{
			return Trouver(Ref).Metier.Copie();
		}

		public void Supprimer(MagicNumber Ref)
		{
			Contact contact = Trouver(Ref);
			if (contact.Metier.IsCreation())
				_Contacts.Remove(contact);
			else
				contact.Supprime = true;
		}

		private Contact Trouver(MagicNumber Ref)
		{
			return _Contacts.Single(c => c.MagicRef == Ref);
		}

		/// <summary>
		/// Vérifie chaque contact présenté : un pays disparu le rend inconsistant, une autre erreur incorrect
		/// </summary>
		public void Verifier(ContexteMetier ctx, List<int> Erreurs, int ErrInconsistant, int ErrIncorrect)
		{
			foreach (Contact contact in Liste)
				contact.Metier.CheckData(ctx, (s, e) =>
				{
					int erreur = e.Erreur == MetierContact.ErrNoPays ? ErrInconsistant : ErrIncorrect;
					if (!Erreurs.Contains(erreur))
						Erreurs.Add(erreur);
				});
		}

		/// <summary>
		/// Écrit les contacts validés de la fiche et efface ceux qui ont été supprimés
		/// </summary>
		public void Enregistrer(ContexteMetier ctx, long NoParent)
		{
			foreach (Contact contact in _Contacts.ToList())
			{
				if (contact.Supprime)
				{
					contact.Metier.Supprimer(ctx);
					_Contacts.Remove(contact);
				}
				else if (contact.Valide)
				{
					if (contact.Metier.IsCreation())
						contact.Metier.SetNoParent(NoParent);
					contact.Metier.Enregistrer(ctx);
				}
			}
		}
	}
}
