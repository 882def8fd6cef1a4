/*
 * Holds one row of clidiffusion, keyed by no_clidiffusion: a label and a channel stored as an int.
 * Verifier reports the codes of the nested Erreurs class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LienSGBDM;
using RepGestionBase;
using RepMetier;

namespace piu_GestionStock.Metier
{
	/// <summary>
	/// Une liste de diffusion des clients (table clidiffusion) : son libellé et son canal
	/// </summary>
	public class MetierCliDiffusion : CMetier
	{
		/// <summary>
		/// Le canal par lequel la liste est diffusée
		/// </summary>
		public enum CanalDeDiffusion
		{
			[Description("Courrier")]
			Courrier = 0,
			[Description("E-mail")]
			Email = 1,
			[Description("SMS")]
			SMS = 2,
		}

		/// <summary>
		/// Erreurs de CheckData
		/// </summary>
		public static class Erreurs
		{
			public const int LibelleVide = 1, CanalInconnu = 2, LibelleDejaUtilise = 4;
		}

		public MetierCliDiffusion() : base("clidiffusion", "no_clidiffusion")
		{
		}

		public static MetierCliDiffusion LoadFromCliDiffusion(ContexteFrontEnd ctx, long NoCliDiffusion)
		{
			var res = new MetierCliDiffusion();
			res.Charger(ctx, NoCliDiffusion.ToString());
			return res;
		}

		public string Libelle { get { return Get<string>("libelle"); } set { Set("libelle", value); } }
		public CanalDeDiffusion Canal { get { return (CanalDeDiffusion)Get<int>("canal"); } set { Set("canal", (int)value); } }

		protected override void Verifier(ContexteMetier ctx, List<int> Erreurs)
		{
			// The uniqueness query runs only for a non-empty label. It trims the label and
			// compares it in upper case against the other rows, so " soldes " clashes with an
			// existing "SOLDES".
			if (Libelle.Trim() == "")
				Erreurs.Add(MetierCliDiffusion.Erreurs.LibelleVide);
			else if (ctx.Scalaire("SELECT 1 FROM clidiffusion WHERE upper(libelle) = upper(@p0) AND no_clidiffusion <> @p1", Libelle.Trim(), Cle) != null)
				Erreurs.Add(MetierCliDiffusion.Erreurs.LibelleDejaUtilise);
			// Canal casts any stored int, so a stored 3 yields an undefined channel and adds
			// CanalInconnu.
			if (!Enum.IsDefined(typeof(CanalDeDiffusion), Canal))
				Erreurs.Add(MetierCliDiffusion.Erreurs.CanalInconnu);
		}
	}
}
