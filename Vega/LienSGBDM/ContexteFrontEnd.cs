using Parametre;
using piu_Systeme.Parametre;
using RepGestionBase;
using RepGestionSQL;
using TemplateObjet;

namespace LienSGBDM
{
	/// <summary>
	/// Contexte métier des fenêtres : le SQL passe par le pool principal SGBDM.ListeConnexions
	/// </summary>
	public class ContexteFrontEnd : ContexteMetier
	{
		/// <summary>
		/// Contexte du traitement de chargement d'un enregistrement
		/// </summary>
		public ContexteFrontEnd(SQLDirectReader LoadingTraitment)
			: base(LoadingTraitment.Traitment, LoadingTraitment.Pool ?? SGBDM.ListeConnexions)
		{
		}

		public ContexteFrontEnd(ProgressTraitment Traitment) : base(Traitment, SGBDM.ListeConnexions)
		{
		}

		/// <summary>
		/// Le traitement du contexte
		/// </summary>
		public ProgressTraitment ProgressTraitment { get { return Traitment; } }

		/// <summary>
		/// Les paramètres de l'utilisateur connecté
		/// </summary>
		public MetierParametre UserParams { get { return CurrentUser.Params; } }

		/// <summary>
		/// Retourne la première valeur de la requête, ou null
		/// </summary>
		public object SQLReader(string Sql)
		{
			return Scalaire(Sql);
		}

		/// <summary>
		/// Numéro du nœud de réplication du poste
		/// </summary>
		public int NUR { get { return SGBDM.Replicateur.NUR; } }

		/// <summary>
		/// Numéro du magasin du poste
		/// </summary>
		public string RepNoMagasin { get { return SGBDM.Replicateur.CurrentService.NoMagasin; } }
	}
}
