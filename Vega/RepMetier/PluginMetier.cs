using System;
using RepGestionBase;

namespace RepMetier
{
	/// <summary>
	/// Extension d'un objet métier apportée par un composant de sa fiche (IPluginMetier) ;
	/// l'objet métier la reçoit à sa création, la charge avec lui (EvApresLoad le signale) et l'écrit avec lui
	/// </summary>
	public abstract class PluginMetier
	{
		/// <summary>
		/// L'extension vient d'être chargée (ou initialisée pour un nouvel objet)
		/// </summary>
		public event EventHandler<CMetier.ContexteMetierForLoadEventArgs> EvApresLoad;

		/// <summary>
		/// Charge les données de l'extension pour l'objet NoParent (0 pour un nouvel objet), puis le signale
		/// </summary>
		public void Charger(ContexteMetier ctx, long NoParent)
		{
			Lire(ctx, NoParent);
			if (EvApresLoad != null)
				EvApresLoad(this, new CMetier.ContexteMetierForLoadEventArgs(ctx));
		}

		protected abstract void Lire(ContexteMetier ctx, long NoParent);

		/// <summary>
		/// Écrit les données de l'extension pour l'objet NoParent
		/// </summary>
		public abstract void Enregistrer(ContexteMetier ctx, long NoParent);
	}
}
