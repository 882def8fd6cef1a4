using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Parametre;
using RepCommon;
using RepGestionBase;
using RepMetier;
using TemplateObjet.API;

namespace piu_Clients
{
	/// <summary>
	/// Un client (table membre) avec sa famille (familleclient : magasin, type, compte), son adresse (adresses),
	/// sa carte de fidélité (carte, créée avec lui, et son code barre dans code) et ses listes de diffusion
	/// (membre_clidiffusion)
	/// </summary>
	public class MetierClient : CMetier
	{
		/// <summary>
		/// Une liste de diffusion des clients, et l'inscription du client à cette liste
		/// </summary>
		public class Diffusion
		{
			public long NoCliDiffusion { get; set; }
			public string Libelle { get; set; }
			public bool Inscrit { get; set; }
		}

		/// <summary>
		/// Une ligne d'une table liée au client
		/// </summary>
		private class Ligne : CMetier
		{
			public Ligne(string Table, string ChampCle) : base(Table, ChampCle)
			{
			}

			public long No { get { return Cle; } }
			public T Lire<T>(string Champ) { return Get<T>(Champ); }
			public void Ecrire(string Champ, object Valeur) { Set(Champ, Valeur); }

			protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
			{
			}
		}

		private readonly Ligne _Famille = new Ligne("familleclient", "no_familleclient");
		private readonly Ligne _Adresse = new Ligne("adresses", "no_adresses");
		private List<Diffusion> _Diffusions;
		private string _CodeBarre = "";
		private long? _NoTypeCarte;
		private TypeCompte _TypeCompteCharge;
		private string _AnniversaireCharge = "";

		private MetierClient() : base("membre", "no_membre")
		{
		}

		/// <summary>
		/// Un nouveau client, avec les choix par défaut des paramètres
		/// </summary>
		public static MetierClient CreateClient(ContexteMetier ctx)
		{
			var res = new MetierClient();
			OptionClientDefaut(res);
			res.SetFamilleClientDateCreate(DateTime.Today);
			res.SetFamilleClientTypeClient(TypeClient.ToBeAutoDetermined);
			res.SetFamilleClientTypeCompte(TypeCompte.Client);
			res.SetMembreSexe(Sexe.Inconnu);
			return res;
		}

		private static void OptionClientDefaut(MetierClient Client)
		{
			long no;
			if (long.TryParse(CurrentUser.Params.LocalComportement.OptionClient.CarteDefaut, out no))
				Client._NoTypeCarte = no;
			if (long.TryParse(CurrentUser.Params.LocalComportement.PaysDefaut, out no))
				Client.SetAdressesNoPays(no);
		}

		/// <summary>
		/// Le client du numéro, avec sa famille et son adresse
		/// </summary>
		/// <param name="Diffusions">Ses listes de diffusion déjà lues, null pour les lire avec GetDiffusions</param>
		public static MetierClient LoadFromClient(ContexteMetier ctx, long NoMembre, List<Diffusion> Diffusions)
		{
			var res = new MetierClient();
			res.Charger(ctx, NoMembre.ToString());
			ctx.Lire("SELECT * FROM familleclient WHERE no_familleclient = @p0", r => res._Famille.Remplir(r), res.Get<long>("no_familleclient"));
			ctx.Lire("SELECT * FROM adresses WHERE no_membre = @p0", r => res._Adresse.Remplir(r), NoMembre);
			res._Diffusions = Diffusions;
			res._TypeCompteCharge = res.GetFamilleClientTypeCompte();
			res._AnniversaireCharge = res.Anniversaire;
			return res;
		}

		/// <summary>
		/// Un import insère le client même s'il existe déjà
		/// </summary>
		public bool ForceInsertionImport { get; set; }

		#region Membre

		public long? GetMembreNoMembre() { return IsCreation() ? (long?)null : Cle; }
		public string GetMembreIdent() { return Get<string>("ident"); }
		public void SetMembreIdent(string Valeur) { Set("ident", Valeur.Trim()); }
		public string GetMembreNom() { return Get<string>("nom"); }
		public void SetMembreNom(string Valeur) { Set("nom", Valeur.Trim().ToUpper()); }
		public string GetMembrePrenom() { return Get<string>("prenom"); }
		public void SetMembrePrenom(string Valeur) { Set("prenom", Valeur.Trim()); }
		public string GetMembreTel1() { return Get<string>("tel1"); }
		public void SetMembreTel1(string Valeur) { Set("tel1", Valeur); }
		public string GetMembreTel2() { return Get<string>("tel2"); }
		public void SetMembreTel2(string Valeur) { Set("tel2", Valeur); }
		public string GetMembreMail() { return Get<string>("mail"); }
		public void SetMembreMail(string Valeur) { Set("mail", Valeur.Trim()); }
		public short GetMembreJJ1() { return Get<short>("jj1"); }
		public void SetMembreJJ1(short Valeur) { Set("jj1", Valeur); }
		public short GetMembreJJ2() { return Get<short>("jj2"); }
		public void SetMembreJJ2(short Valeur) { Set("jj2", Valeur); }
		public short GetMembreJJ3() { return Get<short>("jj3"); }
		public void SetMembreJJ3(short Valeur) { Set("jj3", Valeur); }
		public short GetMembreMM1() { return Get<short>("mm1"); }
		public void SetMembreMM1(short Valeur) { Set("mm1", Valeur); }
		public short GetMembreMM2() { return Get<short>("mm2"); }
		public void SetMembreMM2(short Valeur) { Set("mm2", Valeur); }
		public short GetMembreMM3() { return Get<short>("mm3"); }
		public void SetMembreMM3(short Valeur) { Set("mm3", Valeur); }
		public short GetMembreAA1() { return Get<short>("aa1"); }
		public void SetMembreAA1(short Valeur) { Set("aa1", Valeur); }
		public short GetMembreAA2() { return Get<short>("aa2"); }
		public void SetMembreAA2(short Valeur) { Set("aa2", Valeur); }
		public short GetMembreAA3() { return Get<short>("aa3"); }
		public void SetMembreAA3(short Valeur) { Set("aa3", Valeur); }
		public short GetMembreCrit1() { return Get<short>("crit1"); }
		public void SetMembreCrit1(short Valeur) { Set("crit1", Valeur); }
		public short GetMembreCrit2() { return Get<short>("crit2"); }
		public void SetMembreCrit2(short Valeur) { Set("crit2", Valeur); }
		public short GetMembreCrit3() { return Get<short>("crit3"); }
		public void SetMembreCrit3(short Valeur) { Set("crit3", Valeur); }
		public decimal? GetCompteDepart() { return Get<decimal?>("comptedepart"); }
		public void SetCompteDepart(decimal? Valeur) { Set("comptedepart", Valeur); }
		public string GetMembreRaisonSocial() { return Get<string>("raisonsociale"); }
		public void SetMembreRaisonSocial(string Valeur) { Set("raisonsociale", Valeur.Trim()); }
		public string GetMembreNAF() { return Get<string>("code_naf"); }
		public void SetMembreNAF(string Valeur) { Set("code_naf", Valeur.Trim().ToUpper()); }
		public string GetMembreSIRET() { return Get<string>("siret"); }
		public void SetMembreSIRET(string Valeur) { Set("siret", Valeur.Replace(" ", "")); }
		public string GetMembreTVAIntra() { return Get<string>("tva_intra"); }
		public void SetMembreTVAIntra(string Valeur) { Set("tva_intra", Valeur.Replace(" ", "").ToUpper()); }
		public string RCS { get { return Get<string>("rcs"); } set { Set("rcs", value.Trim()); } }
		public Sexe GetMembreSexe() { return (Sexe)Get<short>("sex"); }
		public void SetMembreSexe(Sexe Valeur) { Set("sex", (short)Valeur); }
		public void SetMembreMotDePasse(string Valeur) { Set("password", Valeur); }

		/// <summary>
		/// L'âge du client d'après sa date de naissance, 0 sans année de naissance
		/// </summary>
		public int GetAge()
		{
			return FormatDate.CalculAge(GetMembreJJ1(), GetMembreMM1(), GetMembreAA1());
		}

		private string Anniversaire { get { return GetMembreJJ1() + "/" + GetMembreMM1() + "/" + GetMembreAA1(); } }

		/// <summary>
		/// La date de naissance, déjà saisie, est modifiée
		/// </summary>
		public bool IsModificationAnniversaire
		{
			get { return !IsCreation() && _AnniversaireCharge != "0/0/0" && Anniversaire != _AnniversaireCharge; }
		}

		#endregion

		#region Adresse

		public string GetAdressesAdresse1() { return _Adresse.Lire<string>("adresse1"); }
		public void SetAdressesAdresse1(string Valeur) { _Adresse.Ecrire("adresse1", Valeur.Trim()); }
		public string GetAdressesAdresse2() { return _Adresse.Lire<string>("adresse2"); }
		public void SetAdressesAdresse2(string Valeur) { _Adresse.Ecrire("adresse2", Valeur.Trim()); }
		public string GetAdressesAdresse3() { return _Adresse.Lire<string>("adresse3"); }
		public void SetAdressesAdresse3(string Valeur) { _Adresse.Ecrire("adresse3", Valeur.Trim()); }
		public string GetAdressesCodePostal() { return _Adresse.Lire<string>("code_postal"); }
		public void SetAdressesCodePostal(string Valeur) { _Adresse.Ecrire("code_postal", Valeur.Trim()); }
		public string GetAdressesVille() { return _Adresse.Lire<string>("ville"); }
		public void SetAdressesVille(string Valeur) { _Adresse.Ecrire("ville", Valeur.Trim().ToUpper()); }
		public string GetAdressesTel1() { return _Adresse.Lire<string>("tel1"); }
		public void SetAdressesTel1(string Valeur) { _Adresse.Ecrire("tel1", Valeur); }
		public string GetAdressesFax() { return _Adresse.Lire<string>("fax"); }
		public void SetAdressesFax(string Valeur) { _Adresse.Ecrire("fax", Valeur); }
		public long GetAdressesNoPays() { return _Adresse.Lire<long>("no_pays"); }
		public void SetAdressesNoPays(long? Valeur) { _Adresse.Ecrire("no_pays", Valeur); }

		#endregion

		#region Famille

		public DateTime GetFamilleClientDateCreate() { return _Famille.Lire<DateTime>("date_create"); }
		public void SetFamilleClientDateCreate(DateTime Valeur) { _Famille.Ecrire("date_create", Valeur.Date); }
		public long GetFamilleClientNoMagasin() { return _Famille.Lire<long>("no_magasin"); }
		public void SetFamilleClientNoMagasin(long Valeur) { _Famille.Ecrire("no_magasin", Valeur); }
		public TypeClient GetFamilleClientTypeClient() { return (TypeClient)_Famille.Lire<short>("type_client"); }
		public void SetFamilleClientTypeClient(TypeClient Valeur) { _Famille.Ecrire("type_client", (short)Valeur); }
		public TypeCompte GetFamilleClientTypeCompte() { return (TypeCompte)_Famille.Lire<short>("type_compte"); }
		public void SetFamilleClientTypeCompte(TypeCompte Valeur) { _Famille.Ecrire("type_compte", (short)Valeur); }

		#endregion

		#region Carte

		/// <summary>
		/// Code barre de la carte créée avec le client ; vide, il est calculé
		/// </summary>
		public void SetCodeBarre(string Valeur) { _CodeBarre = (Valeur ?? "").Trim(); }

		/// <summary>
		/// Type de la carte créée avec le client
		/// </summary>
		public void SetNoTypeCarte(long? Valeur) { _NoTypeCarte = Valeur; }

		/// <summary>
		/// Code EAN-13 de la carte : 2, le numéro de la carte sur 11 chiffres, la clé
		/// </summary>
		private static string CodeCarte(long NoCarte)
		{
			string code = "2" + NoCarte.ToString("D11");
			int somme = code.Select((c, i) => (c - '0') * (i % 2 == 0 ? 1 : 3)).Sum();
			return code + (10 - somme % 10) % 10;
		}

		#endregion

		/// <summary>
		/// Toutes les listes de diffusion, cochées quand le client y est inscrit ; le client garde cette liste
		/// et écrit ses inscriptions avec lui
		/// </summary>
		public List<Diffusion> GetDiffusions(ContexteMetier ctx)
		{
			var res = new List<Diffusion>();
			ctx.Lire("SELECT d.no_clidiffusion, d.libelle, m.no_membre IS NOT NULL FROM clidiffusion d " +
					 "LEFT JOIN membre_clidiffusion m ON (m.no_clidiffusion = d.no_clidiffusion AND m.no_membre = @p0) ORDER BY d.libelle",
					 r => res.Add(new Diffusion { NoCliDiffusion = r.GetInt64(0), Libelle = r.GetString(1), Inscrit = r.GetBoolean(2) }), Cle);
			_Diffusions = res;
			return res;
		}

		/// <summary>
		/// Les clients existants de mêmes nom et prénom ; doublon quand l'un d'eux a aussi la même date de naissance,
		/// le même téléphone portable ou le même e-mail
		/// </summary>
		public List<long> IsExistBase(ContexteMetier ctx, ref bool doublon)
		{
			var res = new List<long>();
			bool trouve = false;
			if (ForceInsertionImport)
				return res;
			ctx.Lire("SELECT no_membre, (aa1 <> 0 AND jj1 = @p2 AND mm1 = @p3 AND aa1 = @p4) OR (tel1 <> '' AND tel1 = @p5) OR (mail <> '' AND upper(mail) = upper(@p6)) " +
					 "FROM membre WHERE upper(nom) = upper(@p0) AND upper(prenom) = upper(@p1) AND no_membre <> @p7 ORDER BY no_membre",
					 r =>
					 {
						 res.Add(r.GetInt64(0));
						 trouve |= r.GetBoolean(1);
					 },
					 GetMembreNom(), GetMembrePrenom(), GetMembreJJ1(), GetMembreMM1(), GetMembreAA1(), GetMembreTel1(), GetMembreMail(), Cle);
			doublon = trouve;
			return res;
		}

		/// <summary>
		/// Erreurs : 1 nom vide, 2 3 4 date de naissance, de l'événement 1, 2 impossible (année hors de 1850 à cette année),
		/// 5 e-mail, 6 type de carte inexistant, 10 pays inexistant, 11 magasin inexistant, 12 code client déjà utilisé,
		/// 13 14 15 16 téléphones portable, fixe, autre et fax, 17 code NAF (4711D), 18 SIREN ou SIRET (9 ou 14 chiffres),
		/// 19 TVA intracommunautaire (code pays et numéro), 20 raison sociale vide d'une société,
		/// 21 adresse 2 ou 3 sans adresse 1, 22 code postal sans ville ou ville sans code postal
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetMembreNom() == "")
				Erreurs.Add(1);
			if (!DateValide(GetMembreJJ1(), GetMembreMM1(), GetMembreAA1()))
				Erreurs.Add(2);
			if (!DateValide(GetMembreJJ2(), GetMembreMM2(), GetMembreAA2()))
				Erreurs.Add(3);
			if (!DateValide(GetMembreJJ3(), GetMembreMM3(), GetMembreAA3()))
				Erreurs.Add(4);
			if (GetMembreMail() != "" && !Regex.IsMatch(GetMembreMail(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
				Erreurs.Add(5);
			if (IsCreation() && !Existe(ctx, "type_carte", "no_type_carte", _NoTypeCarte ?? 0))
				Erreurs.Add(6);
			if (!Existe(ctx, "pays", "no_pays", GetAdressesNoPays()))
				Erreurs.Add(10);
			if (!Existe(ctx, "magasin", "no_magasin", GetFamilleClientNoMagasin()))
				Erreurs.Add(11);
			if (IsCreation() && _CodeBarre != "" && ctx.Scalaire("SELECT 1 FROM code WHERE code = @p0", _CodeBarre) != null)
				Erreurs.Add(12);
			string[] telephones = { GetMembreTel1(), GetMembreTel2(), GetAdressesTel1(), GetAdressesFax() };
			for (int i = 0; i < telephones.Length; i++)
				if (telephones[i] != "" && !Regex.IsMatch(telephones[i], @"^\+?[0-9]{4,15}$"))
					Erreurs.Add(13 + i);
			if (GetMembreNAF() != "" && !Regex.IsMatch(GetMembreNAF(), @"^\d{2}\.?\d{2}[A-Z]$"))
				Erreurs.Add(17);
			if (GetMembreSIRET() != "" && !Regex.IsMatch(GetMembreSIRET(), @"^(\d{9}|\d{14})$"))
				Erreurs.Add(18);
			if (GetMembreTVAIntra() != "" && !Regex.IsMatch(GetMembreTVAIntra(), @"^([A-Z]{2})?[0-9A-Z+*]{2,12}$"))
				Erreurs.Add(19);
			if (GetFamilleClientTypeClient() == TypeClient.Societe && GetMembreRaisonSocial() == "")
				Erreurs.Add(20);
			if (GetAdressesAdresse1() == "" && (GetAdressesAdresse2() != "" || GetAdressesAdresse3() != ""))
				Erreurs.Add(21);
			if ((GetAdressesCodePostal() == "") != (GetAdressesVille() == ""))
				Erreurs.Add(22);
		}

		private static bool DateValide(int Jour, int Mois, int Annee)
		{
			if (Annee != 0 && (Annee < 1850 || Annee > DateTime.Today.Year))
				return false;
			return Jour == 0 || Mois == 0 || Jour <= DateTime.DaysInMonth(Annee == 0 ? 2000 : Annee, Mois);
		}

		/// <summary>
		/// Écrit le client avec sa famille et son adresse ; à la création, sa carte et son code barre ;
		/// puis ses inscriptions aux listes de diffusion. Passé à un seul compte pour la famille, les soldes
		/// des cartes de la famille sont réunis sur sa première carte.
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			bool creation = IsCreation();
			_Famille.Ecrire("nom", GetMembreNom());
			if (_Famille.IsCreation())
			{
				_Famille.Enregistrer(ctx);
				Set("no_familleclient", _Famille.No);
			}
			else
				_Famille.Enregistrer(ctx);
			base.Enregistrer(ctx);
			if (_Adresse.IsCreation())
				_Adresse.Ecrire("no_membre", Cle);
			_Adresse.Enregistrer(ctx);

			if (creation)
			{
				long noCarte = Convert.ToInt64(ctx.Scalaire("INSERT INTO carte (no_membre, no_type_carte, solde) VALUES (@p0, @p1, @p2) RETURNING no_carte",
															Cle, _NoTypeCarte, GetCompteDepart() ?? 0m));
				ctx.Executer("INSERT INTO code (code, no_carte) VALUES (@p0, @p1)", _CodeBarre != "" ? _CodeBarre : CodeCarte(noCarte), noCarte);
			}
			else if (_TypeCompteCharge == TypeCompte.Membre && GetFamilleClientTypeCompte() == TypeCompte.Client)
			{
				const string cartes = "SELECT c.no_carte FROM carte c JOIN membre m ON (m.no_membre = c.no_membre) WHERE m.no_familleclient = @p0";
				ctx.Executer("UPDATE carte SET solde = (SELECT sum(solde) FROM carte WHERE no_carte IN (" + cartes + ")) " +
							 "WHERE no_carte = (SELECT min(no_carte) FROM carte WHERE no_carte IN (" + cartes + "))", _Famille.No);
				ctx.Executer("UPDATE carte SET solde = 0 WHERE no_carte IN (" + cartes + ") AND no_carte > (SELECT min(no_carte) FROM carte WHERE no_carte IN (" + cartes + "))", _Famille.No);
			}
			_TypeCompteCharge = GetFamilleClientTypeCompte();
			_AnniversaireCharge = Anniversaire;

			if (_Diffusions != null)
			{
				ctx.Executer("DELETE FROM membre_clidiffusion WHERE no_membre = @p0", Cle);
				foreach (Diffusion d in _Diffusions.Where(d => d.Inscrit))
					ctx.Executer("INSERT INTO membre_clidiffusion (no_membre, no_clidiffusion) VALUES (@p0, @p1)", Cle, d.NoCliDiffusion);
			}
		}
	}
}
