/*
 * Handles one keyword row of table theme, linked to its group in groupetheme through
 * no_groupetheme. Both factories build the object and then call LireGroupe, which caches the
 * group's label for display. That label is read only at that moment and is not re-read if
 * no_groupetheme changes later. Verifier adds ErrGroupe after the base class checks whenever no
 * group id is set. DeletingData deletes rows by key without loading any object.
 */
using System;
using System.Collections.Generic;
using DesignProgress;
using LienSGBDM;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier.BaseSetup
{
	/// <summary>
	/// Un mot clé (table theme), rangé dans son groupe (groupetheme)
	/// </summary>
	public class MetierMotCle : MetierLibelle
	{
		/// <summary>Le mot clé n'a pas de groupe</summary>
		public const int ErrGroupe = 2;

		private string _GroupeLibelle = "";

		private MetierMotCle() : base("theme", "no_theme")
		{
		}

		/// <summary>
		/// Nouveau mot clé du groupe
		/// </summary>
		public static MetierMotCle CreateFromGroupeTheme(ContexteFrontEnd ctx, string NoGroupe, List<PluginMetier> PluginMetiers)
		{
			var res = new MetierMotCle();
			long no;
			// A NoGroupe that is not numeric leaves no_groupetheme unset, so Verifier later
			// reports ErrGroupe.
			if (long.TryParse(NoGroupe, out no))
				res.Set("no_groupetheme", no);
			res.LireGroupe(ctx);
			return res;
		}

		public static MetierMotCle LoadFromMotCle(ContexteFrontEnd ctx, string NoMotCle, List<PluginMetier> PluginMetiers)
		{
			var res = Charger(new MetierMotCle(), ctx, NoMotCle);
			res.LireGroupe(ctx);
			return res;
		}

		/// <summary>
		/// Supprime les mots clés des références
		/// </summary>
		public static void DeletingData(Traitment DeleteTraitment, object[] reference, object[] Quarantaine)
		{
			var ctx = new ContexteFrontEnd(DeleteTraitment);
			// Each reference runs its own DELETE; an entry that Convert.ToInt64 cannot convert
			// throws.
			foreach (object r in reference)
				ctx.Executer("DELETE FROM theme WHERE no_theme = @p0", Convert.ToInt64(r));
		}

		private void LireGroupe(ContexteMetier ctx)
		{
			// Without a group id, the cached label stays "".
			if (IsSet("no_groupetheme"))
				_GroupeLibelle = Convert.ToString(ctx.Scalaire("SELECT libelle FROM groupetheme WHERE no_groupetheme = @p0", Get<long>("no_groupetheme")));
		}

		public string GetMotCleLibelle() { return Libelle; }
		public void SetMotCleLibelle(string Valeur) { Libelle = Valeur; }
		public string GetGroupeMotCleLibelle() { return _GroupeLibelle; }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			base.Verifier(ctx, Erreurs);
			if (!IsSet("no_groupetheme"))
				Erreurs.Add(ErrGroupe);
		}
	}
}
