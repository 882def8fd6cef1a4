/*
 * Loads, creates, copies, checks and saves a magasin row, its fields reached through typed
 * accessors over the record's columns. The magasin's parameters live in MetierParametre and travel
 * as XML in the parametres column: LoadFromMagasin fills them from it and Enregistrer writes them
 * back before the row is saved. CreateMetierMagasin and CloneFromMagasin both take the next free
 * code_magasin, and the display order in column ordre is set by SetOrderMagasin, by cloning or,
 * for a new magasin without one, at saving. Verifier gathers every failed check as a
 * CheckDataErreur code rather than stopping at the first.
 */
using System;
using System.Collections.Generic;
using IOLicence;
using LienSGBDM;
using piu_Systeme.Parametre;
using RepCommon;
using RepGestionBase;
using RepMetier;
using TemplateObjet.API;
using TemplateObjet.ParamsControl;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un magasin (table magasin) : ses coordonnées, sa société, ses monnaies, son dépôt, ses logos, ses jours et heures
	/// d'ouverture, et les paramètres réglés pour lui (MetierParametre)
	/// </summary>
	public class MetierMagasin : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class CheckDataErreur
		{
			/// <summary>Le nom est vide</summary>
			public const int NomError = 1;
			/// <summary>La monnaie manque ou n'existe pas</summary>
			public const int NoMonnaieError = 2;
			/// <summary>La seconde monnaie, demandée, manque ou n'existe pas</summary>
			public const int NoMonnaie2Error = 3;
			/// <summary>Le pays n'existe pas</summary>
			public const int NoPaysError = 4;
			/// <summary>La société n'existe pas</summary>
			public const int NoSteError = 5;
			/// <summary>Le dépôt est demandé sans être choisi</summary>
			public const int NoMagasinDepotError = 6;
			/// <summary>Le dépôt n'existe pas, ou c'est le magasin lui-même</summary>
			public const int CreationMagQuiNExistPasError = 7;
			/// <summary>Le SIRET n'est pas un établissement de la société (SIREN différent)</summary>
			public const int PasCoherenceMagPourCrea = 8;
		}

		/// <summary>
		/// Columns that hold the three logos, picked by position with the int value of LogoMagasin
		/// in GetMagasinPhoto and SetMagasinPhoto, so their order must match that enum's values.
		/// </summary>
		private static readonly string[] _Logos = { "no_logo", "no_logo_ticket", "no_logo_etiquette" };

		public MetierMagasin(List<PluginMetier> PluginMetiers, Licence Licence, ParamsSet Set) : base("magasin", "no_magasin")
		{
			// Starts empty; LoadFromMagasin fills it from the parametres column and Enregistrer
			// writes it back there.
			MetierParametre = new MetierParametre();
		}

		/// <summary>
		/// Les paramètres réglés pour le magasin
		/// </summary>
		public MetierParametre MetierParametre { get; private set; }

		/// <summary>
		/// Un nouveau magasin : premier code libre, pays par défaut, première monnaie et première société, ouvert du lundi au samedi
		/// </summary>
		public static MetierMagasin CreateMetierMagasin(ContexteMetier ctx, List<PluginMetier> PluginMetiers, Licence Licence, ParamsSet Set)
		{
			var res = new MetierMagasin(PluginMetiers, Licence, Set);
			// Next code is the highest code_magasin plus one, for example codes 1, 2 and 5 give 6,
			// and an empty table gives 0 + 1 = 1; Convert.ToInt16 throws OverflowException once
			// that would pass 32767.
			res.SetMagasinCodeMagasin(Convert.ToInt16(ctx.Scalaire("SELECT COALESCE(MAX(code_magasin), 0) + 1 FROM magasin")));
			long pays;
			// When the user's default country is not a number, no_pays is left unset.
			if (long.TryParse(Parametre.CurrentUser.Params.LocalComportement.PaysDefaut, out pays))
				res.SetMagasinNoPays(pays);
			// MIN picks the lowest-numbered monnaies and societe rows; a null result becomes 0,
			// which the setters store as null, leaving the link empty.
			res.SetMagasinNoMonnaies(Convert.ToInt64(ctx.Scalaire("SELECT MIN(no_monnaies) FROM monnaies") ?? 0L));
			res.SetMagasinNoSociete(Convert.ToInt64(ctx.Scalaire("SELECT MIN(no_societe) FROM societe") ?? 0L));
			// Monday to Saturday combined as flags; Sunday is left out, so a new magasin is closed
			// on Sundays until edited.
			res.SetMagasinJourOuverture(FormatDate.JourBase.Lundi | FormatDate.JourBase.Mardi | FormatDate.JourBase.Mercredi |
										FormatDate.JourBase.Jeudi | FormatDate.JourBase.Vendredi | FormatDate.JourBase.Samedi);
			return res;
		}

		public static MetierMagasin LoadFromMagasin(ContexteMetier ctx, string NoMagasin, List<PluginMetier> PluginMetiers, Licence Licence, ParamsSet Set)
		{
			var res = new MetierMagasin(PluginMetiers, Licence, Set);
			res.Charger(ctx, NoMagasin);
			// The parameters are read only after Charger has filled the row, since they come from
			// its parametres column.
			res.MetierParametre.FromXml(res.Get<string>("parametres"));
			return res;
		}

		/// <summary>
		/// Un nouveau magasin copié du magasin indiqué, avec le premier code libre
		/// </summary>
		public static MetierMagasin CloneFromMagasin(ContexteMetier ctx, string NoMagasin, List<PluginMetier> PluginMetiers, Licence Licence, ParamsSet Set)
		{
			// The model is loaded in full, parameters included, before Dupliquer copies it.
			MetierMagasin modele = LoadFromMagasin(ctx, NoMagasin, PluginMetiers, Licence, Set);
			var res = (MetierMagasin)modele.Dupliquer();
			// The copy gets its own MetierParametre, refilled from the model's XML, so later edits
			// to one magasin's parameters object cannot reach the other's.
			res.MetierParametre = new MetierParametre();
			res.MetierParametre.FromXml(modele.MetierParametre.ToXml());
			// Code and order are recomputed after the copy so the clone takes the next free
			// code_magasin and the last ordre; with ordre already set, Enregistrer does not
			// compute it again.
			res.SetMagasinCodeMagasin(Convert.ToInt16(ctx.Scalaire("SELECT COALESCE(MAX(code_magasin), 0) + 1 FROM magasin")));
			res.Set("ordre", Convert.ToInt32(ctx.Scalaire("SELECT COALESCE(MAX(ordre), 0) + 1 FROM magasin")));
			return res;
		}

		/// <summary>
		/// Range les magasins dans l'ordre de la liste (leur ordre dans les saisies)
		/// </summary>
		/// <param name="Avancement">Reçoit le rang de chaque magasin rangé, peut être null</param>
		public static void SetOrderMagasin(ContexteFrontEnd ctx, List<long> NoMagasins, Action<int> Avancement)
		{
			// Each magasin gets its index as ordre, starting at 0: for the list 12, 7, 30, magasin
			// 12 gets 0, 7 gets 1 and 30 gets 2; magasins left out of the list keep their ordre,
			// and Avancement, when given, receives each index right after its update.
			for (int i = 0; i < NoMagasins.Count; i++)
			{
				ctx.Executer("UPDATE magasin SET ordre = @p0 WHERE no_magasin = @p1", i, NoMagasins[i]);
				if (Avancement != null)
					Avancement(i);
			}
		}

		/// <summary>
		/// code_magasin is read as an int but written as a short, the type the creators produce
		/// with Convert.ToInt16.
		/// </summary>
		public int GetMagasinCodeMagasin() { return Get<int>("code_magasin"); }
		public void SetMagasinCodeMagasin(short Valeur) { Set("code_magasin", Valeur); }
		public string GetMagasinNom() { return Get<string>("nom"); }
		public void SetMagasinNom(string Valeur) { Set("nom", Valeur); }
		public string GetMagasinAdresse1() { return Get<string>("adresse1"); }
		public void SetMagasinAdresse1(string Valeur) { Set("adresse1", Valeur); }
		public string GetMagasinAdresse2() { return Get<string>("adresse2"); }
		public void SetMagasinAdresse2(string Valeur) { Set("adresse2", Valeur); }
		public string GetMagasinAdresse3() { return Get<string>("adresse3"); }
		public void SetMagasinAdresse3(string Valeur) { Set("adresse3", Valeur); }
		public string GetMagasinCodePostal() { return Get<string>("code_postal"); }
		public void SetMagasinCodePostal(string Valeur) { Set("code_postal", Valeur); }
		public string GetMagasinVille() { return Get<string>("ville"); }
		public void SetMagasinVille(string Valeur) { Set("ville", Valeur); }
		public string GetMagasinTel1() { return Get<string>("tel1"); }
		public void SetMagasinTel1(string Valeur) { Set("tel1", Valeur); }
		public string GetMagasinTel2() { return Get<string>("tel2"); }
		public void SetMagasinTel2(string Valeur) { Set("tel2", Valeur); }
		public string GetMagasinTel3() { return Get<string>("tel3"); }
		public void SetMagasinTel3(string Valeur) { Set("tel3", Valeur); }
		public string GetMagasinFax() { return Get<string>("fax"); }
		public void SetMagasinFax(string Valeur) { Set("fax", Valeur); }
		public string GetMagasinMail1() { return Get<string>("mail1"); }
		public void SetMagasinMail1(string Valeur) { Set("mail1", Valeur); }
		public string GetMagasinWeb1() { return Get<string>("web1"); }
		public void SetMagasinWeb1(string Valeur) { Set("web1", Valeur); }
		public string GetMagasinLibFacturation() { return Get<string>("fact_lib"); }
		public void SetMagasinLibFacturation(string Valeur) { Set("fact_lib", Valeur); }
		public string GetMagasinCodeFederal() { return Get<string>("codefederal"); }
		public void SetMagasinCodeFederal(string Valeur) { Set("codefederal", Valeur); }
		public string GetMagasinCodeProvinciale() { return Get<string>("codeprovinciale"); }
		public void SetMagasinCodeProvinciale(string Valeur) { Set("codeprovinciale", Valeur); }

		public long GetMagasinNoPays() { return Get<long>("no_pays"); }
		/// <summary>
		/// A number not above 0 is written as null, so 0 clears the link instead of pointing at a
		/// missing row; the same holds for no_monnaies and no_societe.
		/// </summary>
		public void SetMagasinNoPays(long Valeur) { Set("no_pays", Valeur > 0 ? (object)Valeur : null); }
		public long GetMagasinNoMonnaies() { return Get<long>("no_monnaies"); }
		public void SetMagasinNoMonnaies(long Valeur) { Set("no_monnaies", Valeur > 0 ? (object)Valeur : null); }
		public long GetMagasinNoSociete() { return Get<long>("no_societe"); }
		public void SetMagasinNoSociete(long Valeur) { Set("no_societe", Valeur > 0 ? (object)Valeur : null); }

		/// <summary>
		/// Le magasin a un dépôt
		/// </summary>
		public bool IsNoMagasinDepot() { return IsSet("code_depot"); }
		/// <summary>
		/// code_depot holds the number of another magasin, checked against no_magasin in Verifier.
		/// </summary>
		public long? GetMagasinNoMagasinDepot() { return Get<long?>("code_depot"); }
		public void SetMagasinNoMagasinDepot(long? Valeur) { Set("code_depot", Valeur); }

		/// <summary>
		/// Le magasin a une seconde monnaie
		/// </summary>
		public bool IsNoMonnaiesSD() { return IsSet("no_monnaies_sd"); }
		/// <summary>
		/// Verifier checks this second monnaie against the monnaies table only when IsNoMonnaiesSD
		/// is true.
		/// </summary>
		public long? GetMagasinNoMonnaiesSD() { return Get<long?>("no_monnaies_sd"); }
		public void SetMagasinNoMonnaiesSD(long? Valeur) { Set("no_monnaies_sd", Valeur); }

		/// <summary>
		/// A LogoMagasin whose int value falls outside 0 to 2 throws IndexOutOfRangeException on
		/// _Logos; the stored value is a diaporama number or null.
		/// </summary>
		public long? GetMagasinPhoto(LogoMagasin Logo) { return Get<long?>(_Logos[(int)Logo]); }
		public void SetMagasinPhoto(LogoMagasin Logo, long? NoDiaporama) { Set(_Logos[(int)Logo], NoDiaporama); }

		public MagasinSituationsGeo GetMagasinSituationGeo() { return (MagasinSituationsGeo)Get<int>("situation_geo"); }
		public void SetMagasinSituationGeo(MagasinSituationsGeo Valeur) { Set("situation_geo", (int)Valeur); }
		public MagasinTailles GetMagasinTaille() { return (MagasinTailles)Get<int>("taille"); }
		public void SetMagasinTaille(MagasinTailles Valeur) { Set("taille", (int)Valeur); }
		/// <summary>
		/// Opening days are stored as the int of a FormatDate.JourBase flag set, so several days
		/// combine with |, as CreateMetierMagasin does.
		/// </summary>
		public FormatDate.JourBase GetMagasinJourOuverture() { return (FormatDate.JourBase)Get<int>("jours_ouverture"); }
		public void SetMagasinJourOuverture(FormatDate.JourBase Valeur) { Set("jours_ouverture", (int)Valeur); }
		public MagasinAttributes GetMagasinAttrs() { return (MagasinAttributes)Get<int>("attributs"); }
		public void SetMagasinAttrs(MagasinAttributes Valeur) { Set("attributs", (int)Valeur); }
		public bool GetMagasinExterieur() { return Get<bool>("exterieur"); }
		public void SetMagasinExterieur(bool Valeur) { Set("exterieur", Valeur); }
		public bool GetMagasinEnPvht() { return Get<bool>("en_pvht"); }
		public void SetMagasinEnPvht(bool Valeur) { Set("en_pvht", Valeur); }

		/// <summary>
		/// SIRET is kept as typed, spaces included; Verifier strips spaces before comparing it with
		/// the société's number.
		/// </summary>
		public string Siret { get { return Get<string>("siret"); } set { Set("siret", value); } }
		public string Latitude { get { return Get<string>("latitude"); } set { Set("latitude", value); } }
		public string Longitude { get { return Get<string>("longitude"); } set { Set("longitude", value); } }
		/// <summary>
		/// The _hd and _hf columns for each day are raw strings; Verifier checks none of them.
		/// </summary>
		public string Dimanche_hd { get { return Get<string>("dimanche_hd"); } set { Set("dimanche_hd", value); } }
		public string Dimanche_hf { get { return Get<string>("dimanche_hf"); } set { Set("dimanche_hf", value); } }
		public string Lundi_hd { get { return Get<string>("lundi_hd"); } set { Set("lundi_hd", value); } }
		public string Lundi_hf { get { return Get<string>("lundi_hf"); } set { Set("lundi_hf", value); } }
		public string Mardi_hd { get { return Get<string>("mardi_hd"); } set { Set("mardi_hd", value); } }
		public string Mardi_hf { get { return Get<string>("mardi_hf"); } set { Set("mardi_hf", value); } }
		public string Mercredi_hd { get { return Get<string>("mercredi_hd"); } set { Set("mercredi_hd", value); } }
		public string Mercredi_hf { get { return Get<string>("mercredi_hf"); } set { Set("mercredi_hf", value); } }
		public string Jeudi_hd { get { return Get<string>("jeudi_hd"); } set { Set("jeudi_hd", value); } }
		public string Jeudi_hf { get { return Get<string>("jeudi_hf"); } set { Set("jeudi_hf", value); } }
		public string Vendredi_hd { get { return Get<string>("vendredi_hd"); } set { Set("vendredi_hd", value); } }
		public string Vendredi_hf { get { return Get<string>("vendredi_hf"); } set { Set("vendredi_hf", value); } }
		public string Samedi_hd { get { return Get<string>("samedi_hd"); } set { Set("samedi_hd", value); } }
		public string Samedi_hf { get { return Get<string>("samedi_hf"); } set { Set("samedi_hf", value); } }

		/// <summary>
		/// Every failed check adds its code, so one call can report several errors; monnaie is
		/// always checked, while pays and société are checked only when set.
		/// </summary>
		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			if (GetMagasinNom().Trim() == "")
				Erreurs.Add(CheckDataErreur.NomError);
			if (!Existe(ctx, "monnaies", "no_monnaies", GetMagasinNoMonnaies()))
				Erreurs.Add(CheckDataErreur.NoMonnaieError);
			if (IsNoMonnaiesSD() && !Existe(ctx, "monnaies", "no_monnaies", GetMagasinNoMonnaiesSD().Value))
				Erreurs.Add(CheckDataErreur.NoMonnaie2Error);
			if (IsSet("no_pays") && !Existe(ctx, "pays", "no_pays", GetMagasinNoPays()))
				Erreurs.Add(CheckDataErreur.NoPaysError);
			if (IsSet("no_societe") && !Existe(ctx, "societe", "no_societe", GetMagasinNoSociete()))
				Erreurs.Add(CheckDataErreur.NoSteError);
			// A depot number not above 0 gives NoMagasinDepotError; one equal to the magasin's own
			// key, or naming no magasin row, gives CreationMagQuiNExistPasError.
			if (IsNoMagasinDepot())
			{
				long depot = GetMagasinNoMagasinDepot().Value;
				if (depot <= 0)
					Erreurs.Add(CheckDataErreur.NoMagasinDepotError);
				else if (depot == Cle || !Existe(ctx, "magasin", "no_magasin", depot))
					Erreurs.Add(CheckDataErreur.CreationMagQuiNExistPasError);
			}
			// The société's siret column, spaces removed, is compared with the magasin's on the
			// first 9 characters: "123 456 789 00012" and "12345678900025" share "123456789" and
			// pass. When no société value comes back Convert.ToString gives "", and any value
			// shorter than 9 characters skips the check.
			string siren = Convert.ToString(ctx.Scalaire("SELECT siret FROM societe WHERE no_societe = @p0", GetMagasinNoSociete())).Replace(" ", "");
			string siret = Siret.Replace(" ", "");
			if (siren.Length >= 9 && siret.Length >= 9 && siren.Substring(0, 9) != siret.Substring(0, 9))
				Erreurs.Add(CheckDataErreur.PasCoherenceMagPourCrea);
		}

		/// <summary>
		/// Écrit le magasin avec ses paramètres ; un nouveau magasin prend le dernier rang
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			// Only a new magasin without ordre gets one here: the highest ordre plus one, so it
			// goes last; for example ordres 0 to 4 give 5.
			if (IsCreation() && !IsSet("ordre"))
				Set("ordre", Convert.ToInt32(ctx.Scalaire("SELECT COALESCE(MAX(ordre), 0) + 1 FROM magasin")));
			// Parameters are serialised into the row before base.Enregistrer so they are written
			// with it; setting them afterwards would leave the stored XML stale.
			Set("parametres", MetierParametre.ToXml());
			base.Enregistrer(ctx);
		}
	}
}
