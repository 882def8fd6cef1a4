using System.Collections.Generic;
using System.Linq;
using IOLicence;
using LienSGBDM;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un groupe de profils (table groupe_profils) : son nom, ses droits et ses membres (groupe_profils_composition),
	/// chacun recevant ou non ce qui est diffusé au groupe. Les droits "*" font du groupe une liste de diffusion
	/// système, nommée par une valeur de piu_Systeme.IMail.TypeInfoSyst.
	/// </summary>
	public class MetierGroupeProfils : CMetier
	{
		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public enum eChkErreur
		{
			NomNonRenseigne = 1,
			NomDejaUtilise = 2,
		}

		private List<string> _Profils = new List<string>();
		private Dictionary<long, bool> _Receptions = new Dictionary<long, bool>();

		public MetierGroupeProfils() : base("groupe_profils", "no_groupe_profils")
		{
		}

		public static MetierGroupeProfils LoadFromGroupeProfils(ContexteFrontEnd ctx, string NoGroupeProfils)
		{
			var res = new MetierGroupeProfils();
			res.Charger(ctx, NoGroupeProfils);
			ctx.Lire("SELECT no_profil, recoit FROM groupe_profils_composition WHERE no_groupe_profils = @p0 ORDER BY no_profil", r =>
			{
				res._Profils.Add(r.GetInt64(0).ToString());
				res._Receptions[r.GetInt64(0)] = r.GetBoolean(1);
			}, res.Cle);
			return res;
		}

		public string GetGroupeProfilsGroupName() { return Get<string>("groupname"); }
		public void SetGroupeProfilsGroupName(string Valeur) { Set("groupname", Valeur); }
		public Rights GetGroupeProfilsRights() { return Rights.FromString(Get<string>("rights"), false); }
		public void SetGroupeProfilsRights(Rights Valeur) { Set("rights", Valeur.ToString()); }

		/// <summary>
		/// Les numéros des profils membres
		/// </summary>
		public List<string> GetProfil() { return _Profils; }
		public void ClearProfils() { _Profils.Clear(); }
		public void AddProfil(long NoProfil) { _Profils.Add(NoProfil.ToString()); }

		/// <summary>
		/// Par membre, reçoit-il ce qui est diffusé au groupe ? (un membre absent le reçoit)
		/// </summary>
		public Dictionary<long, bool> GetReceptionListeDiffusion() { return _Receptions; }
		public void SetRecoitListeDiffusion(Dictionary<long, bool> Receptions) { _Receptions = Receptions; }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			string nom = GetGroupeProfilsGroupName().Trim();
			if (nom == "")
				Erreurs.Add((int)eChkErreur.NomNonRenseigne);
			else if (ctx.Scalaire("SELECT 1 FROM groupe_profils WHERE upper(groupname) = upper(@p0) AND no_groupe_profils <> @p1", nom, Cle) != null)
				Erreurs.Add((int)eChkErreur.NomDejaUtilise);
		}

		/// <summary>
		/// Écrit le groupe et ses membres
		/// </summary>
		public override void Enregistrer(ContexteMetier ctx)
		{
			base.Enregistrer(ctx);
			long[] membres = _Profils.Select(long.Parse).Distinct().ToArray();
			ctx.Executer("DELETE FROM groupe_profils_composition WHERE no_groupe_profils = @p0 AND NOT (no_profil = ANY (@p1))", Cle, membres);
			foreach (long p in membres)
			{
				bool recoit;
				ctx.Executer("INSERT INTO groupe_profils_composition (no_groupe_profils, no_profil, recoit) VALUES (@p0, @p1, @p2) " +
							 "ON CONFLICT (no_groupe_profils, no_profil) DO UPDATE SET recoit = EXCLUDED.recoit",
							 Cle, p, !_Receptions.TryGetValue(p, out recoit) || recoit);
			}
		}
	}
}
