using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using IOLicence;
using LienSGBDM;
using piu_Systeme.Parametre;
using PlugIns;
using RepGestionBase;
using RepMetier;
using TemplateObjet.ParamsControl;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un profil de connexion (table profil) : son type de programme, son magasin, ses horaires, ses droits,
	/// ses paramètres, et les groupes dont il est membre (extensions PMGroupProfil de sa fiche), écrits avec lui.
	/// Le profil 16384 est le profil administrateur intégré.
	/// </summary>
	public class MetierProfil : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class Erreurs
		{
			public const int NomVide = 1, MagasinInconnu = 2, TypeInconnu = 3, NomDejaUtilise = 4;
		}

		/// <summary>
		/// Le profil administrateur intégré
		/// </summary>
		public const long NoProfilAdmin = 16384;

		private readonly List<PluginMetier> _PluginMetiers;
		private MetierParametre _MetierParametre = new MetierParametre();
		private Dictionary<string, Rights> _RightsGroupes = new Dictionary<string, Rights>();

		public MetierProfil(List<PluginMetier> PluginMetiers, Licence Licence, ParamsSet Set) : base("profil", "no_profil")
		{
			_PluginMetiers = PluginMetiers ?? new List<PluginMetier>();
			foreach (PluginMetier p in _PluginMetiers)
				p.Charger(null, 0);
		}

		public static MetierProfil LoadFromProfil(ContexteFrontEnd ctx, string NoProfil, List<PluginMetier> PluginMetiers, Licence Licence, ParamsSet Set)
		{
			var res = new MetierProfil(null, Licence, Set);
			res.Charger(ctx, NoProfil);
			res._MetierParametre.FromXml(res.Get<string>("parametres"));
			res._RightsGroupes = new Dictionary<string, Rights>();
			ctx.Lire("SELECT g.groupname, g.rights FROM groupe_profils g JOIN groupe_profils_composition c USING (no_groupe_profils) " +
					 "WHERE c.no_profil = @p0 AND g.rights <> '*' ORDER BY g.groupname",
					 r => res._RightsGroupes[r.GetString(0)] = Rights.FromString(r.GetString(1), false), res.Cle);
			res._PluginMetiers.AddRange(PluginMetiers ?? new List<PluginMetier>());
			foreach (PluginMetier p in res._PluginMetiers)
				p.Charger(ctx, res.Cle);
			return res;
		}

		/// <summary>
		/// Un nouveau profil aux valeurs, groupes et paramètres de celui indiqué
		/// </summary>
		public static MetierProfil CloneFromProfil(ContexteFrontEnd ctx, string NoProfil, List<PluginMetier> PluginMetiers, Licence Licence, ParamsSet Set)
		{
			MetierProfil res = LoadFromProfil(ctx, NoProfil, PluginMetiers, Licence, Set);
			res.PreparerClonage();
			return res;
		}

		/// <summary>
		/// Les paramètres du profil
		/// </summary>
		public MetierParametre MetierParametre { get { return _MetierParametre; } }

		public long GetNoProfil() { return Cle; }

		/// <summary>
		/// Le profil administrateur intégré
		/// </summary>
		public bool IsAdmin() { return Cle == NoProfilAdmin; }

		public string GetProfilUtilisateur() { return Get<string>("utilisateur"); }
		public void SetProfilUtilisateur(string Valeur) { Set("utilisateur", Valeur); }
		public string GetProfilTel() { return Get<string>("tel"); }
		public void SetProfilTel(string Valeur) { Set("tel", Valeur); }
		public string GetProfilPoste() { return Get<string>("poste"); }
		public void SetProfilPoste(string Valeur) { Set("poste", Valeur); }
		public string GetProfilEmail() { return Get<string>("email"); }
		public void SetProfilEmail(string Valeur) { Set("email", Valeur); }
		public string GetProfilXMLFilter() { return Get<string>("xmlfilter"); }
		public void SetProfilXMLFilter(string Valeur) { Set("xmlfilter", Valeur); }
		public bool GetProfilOutSideAllowed() { return Get<bool>("outside"); }
		public void SetProfilOutSideAllowed(bool Valeur) { Set("outside", Valeur); }
		public TokenKind GetProfilTypeProg() { return (TokenKind)Get<int>("type_prog"); }
		public void SetProfilTypeProg(TokenKind Valeur) { Set("type_prog", (int)Valeur); }
		public long? GetProfilNoSequencePhoto() { return IsSet("no_sequencephoto") ? Get<long>("no_sequencephoto") : (long?)null; }
		public void SetProfilNoSequencePhoto(long? Valeur) { Set("no_sequencephoto", Valeur > 0 ? Valeur : null); }
		public long GetProfilNoMagasin() { return Get<long>("no_magasin"); }
		public void SetProfilNoMagasin(long Valeur) { Set("no_magasin", Valeur > 0 ? (object)Valeur : null); }

		/// <summary>
		/// Profil de groupe : il admet plusieurs connexions simultanées (bit 1 de flag)
		/// </summary>
		public bool GetProfilGroupe() { return (Get<int>("flag") & 1) != 0; }
		public void SetProfilGroupe(bool Valeur) { Set("flag", Valeur ? Get<int>("flag") | 1 : Get<int>("flag") & ~1); }
		public bool GetProfilActif() { return Get<int>("work") != 0; }
		public void SetProfilActif(bool Valeur) { Set("work", Valeur ? 1 : 0); }

		/// <summary>
		/// L'image du profil, null pour aucune
		/// </summary>
		public void SetProfilIcon(Image Valeur)
		{
			if (Valeur == null)
			{
				Set("icon", null);
				return;
			}
			using (var flux = new MemoryStream())
			{
				Valeur.Save(flux, ImageFormat.Png);
				Set("icon", flux.ToArray());
			}
		}

		/// <summary>
		/// Le programme lancé à la connexion : une entrée des plug-ins chargés, null pour aucun
		/// </summary>
		public PluginEntry GetProfilStartProg()
		{
			string titre = Get<string>("start_prog");
			return PluginManager.DefaultManager.GetAllEntries().FirstOrDefault(e => e.Title == titre);
		}

		public void SetProfilStartProg(PluginEntry Valeur) { Set("start_prog", Valeur == null ? null : Valeur.Title); }

		/// <summary>
		/// Les heures de travail, à la date du jour (08:00:00 - 21:59:59 par défaut)
		/// </summary>
		public DateTime GetProfilWorkHourStart() { return DateTime.Today + (IsSet("work_hd") ? Get<TimeSpan>("work_hd") : new TimeSpan(8, 0, 0)); }
		public void SetProfilWorkHourStart(DateTime Valeur) { Set("work_hd", Valeur.TimeOfDay); }
		public DateTime GetProfilWorkHourEnd() { return DateTime.Today + (IsSet("work_hf") ? Get<TimeSpan>("work_hf") : new TimeSpan(21, 59, 59)); }
		public void SetProfilWorkHourEnd(DateTime Valeur) { Set("work_hf", Valeur.TimeOfDay); }

		/// <summary>
		/// Les jours de travail : le bit 1 &lt;&lt; jour (dimanche = 1) de work_days, tous par défaut
		/// </summary>
		public bool GetProfilWorkDays(DayOfWeek Jour) { return Bit("work_days", (int)Jour, 127); }
		public void SetProfilWorkDays(DayOfWeek Jour, bool Valeur) { SetBit("work_days", (int)Jour, 127, Valeur); }

		/// <summary>
		/// Les mois de travail : le bit 1 &lt;&lt; (mois - 1) de work_months, tous par défaut
		/// </summary>
		public bool GetProfilWorkMonths(int Mois) { return Bit("work_months", Mois - 1, 4095); }
		public void SetProfilWorkMonths(int Mois, bool Valeur) { SetBit("work_months", Mois - 1, 4095, Valeur); }

		private bool Bit(string Champ, int Rang, int ParDefaut)
		{
			return ((IsSet(Champ) ? Get<int>(Champ) : ParDefaut) & (1 << Rang)) != 0;
		}

		private void SetBit(string Champ, int Rang, int ParDefaut, bool Valeur)
		{
			int v = IsSet(Champ) ? Get<int>(Champ) : ParDefaut;
			Set(Champ, Valeur ? v | (1 << Rang) : v & ~(1 << Rang));
		}

		public Rights GetProfilRights() { return Rights.FromString(Get<string>("rights"), false); }
		public void SetProfilRights(Rights Valeur) { Set("rights", Valeur.ToString()); }

		/// <summary>
		/// Les droits hérités des groupes du profil, par nom de groupe (lus au chargement)
		/// </summary>
		public Dictionary<string, Rights> GetRightsGroupeProfil() { return _RightsGroupes; }

		/// <summary>
		/// Change le mot de passe (gardé en PBKDF2-SHA256 salé : itérations$sel$empreinte, en base 64) ; "" le laisse tel qu'il est
		/// </summary>
		public void SetProfilPassword(string Valeur)
		{
			if (string.IsNullOrEmpty(Valeur))
				return;
			using (var k = new Rfc2898DeriveBytes(Valeur, 16, 100000, HashAlgorithmName.SHA256))
				Set("password", k.IterationCount + "$" + Convert.ToBase64String(k.Salt) + "$" + Convert.ToBase64String(k.GetBytes(32)));
		}

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			string nom = GetProfilUtilisateur().Trim();
			if (nom == "")
				Erreurs.Add(MetierProfil.Erreurs.NomVide);
			else if (ctx.Scalaire("SELECT 1 FROM profil WHERE upper(utilisateur) = upper(@p0) AND no_profil <> @p1", nom, Cle) != null)
				Erreurs.Add(MetierProfil.Erreurs.NomDejaUtilise);
			long magasin = GetProfilNoMagasin();
			if (magasin > 0 && !Existe(ctx, "magasin", "no_magasin", magasin))
				Erreurs.Add(MetierProfil.Erreurs.MagasinInconnu);
			if (!Enum.IsDefined(typeof(TokenKind), GetProfilTypeProg()))
				Erreurs.Add(MetierProfil.Erreurs.TypeInconnu);
		}

		/// <summary>
		/// Écrit le profil, ses paramètres et ses groupes
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			Set("parametres", _MetierParametre.ToXml());
			base.Enregistrer(ctx);
			foreach (PluginMetier p in _PluginMetiers)
				p.Enregistrer(ctx, Cle);
		}
	}
}
