using System.Collections.Generic;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Extension d'un profil : les groupes de profils (d'une sorte, Condition sur groupe_profils g) dont il est membre
	/// (groupe_profils_composition), écrits avec lui. Une appartenance gardée garde son état de réception.
	/// </summary>
	public abstract class PMGroupProfil : PluginMetier
	{
		private readonly HashSet<long> _Groupes = new HashSet<long>();

		/// <summary>
		/// Les groupes de cette sorte, en SQL sur groupe_profils g
		/// </summary>
		protected abstract string Condition { get; }

		public bool GetGroupeProfilsCompositionExist(long NoGroupe)
		{
			return _Groupes.Contains(NoGroupe);
		}

		public void Clear()
		{
			_Groupes.Clear();
		}

		public void AddGroupeProfils(long NoGroupe)
		{
			_Groupes.Add(NoGroupe);
		}

		protected override void Lire(ContexteMetier ctx, long NoProfil)
		{
			_Groupes.Clear();
			if (NoProfil != 0)
				ctx.Lire("SELECT c.no_groupe_profils FROM groupe_profils_composition c JOIN groupe_profils g USING (no_groupe_profils) " +
						 "WHERE c.no_profil = @p0 AND " + Condition, r => _Groupes.Add(r.GetInt64(0)), NoProfil);
		}

		public override void Enregistrer(ContexteMetier ctx, long NoProfil)
		{
			var groupes = new List<long>(_Groupes);
			ctx.Executer("DELETE FROM groupe_profils_composition c USING groupe_profils g WHERE g.no_groupe_profils = c.no_groupe_profils " +
						 "AND c.no_profil = @p0 AND " + Condition + " AND NOT (c.no_groupe_profils = ANY (@p1))", NoProfil, groupes.ToArray());
			foreach (long g in groupes)
				ctx.Executer("INSERT INTO groupe_profils_composition (no_groupe_profils, no_profil) VALUES (@p0, @p1) ON CONFLICT DO NOTHING", g, NoProfil);
		}
	}

	/// <summary>
	/// Les groupes de droits du profil
	/// </summary>
	public class PMGroupProfilGroupeDeDroit : PMGroupProfil
	{
		protected override string Condition { get { return "g.rights <> '*'"; } }
	}

	/// <summary>
	/// Les listes de diffusion système du profil
	/// </summary>
	public class PMGroupProfilGroupeDeDiffusion : PMGroupProfil
	{
		protected override string Condition { get { return "g.rights = '*'"; } }
	}
}
