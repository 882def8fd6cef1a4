using System;
using System.Collections.Generic;

namespace VReport.Etiquette
{
	/// <summary>
	/// Les données d'une étiquette : la valeur de chaque donnée d'édition, par son UID
	/// </summary>
	public class EtiquetteData
	{
		private readonly Dictionary<string, object> _Valeurs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Aucune donnée
		/// </summary>
		public static EtiquetteData None { get { return new EtiquetteData(); } }

		public void Set(string UID, object Valeur)
		{
			_Valeurs[UID] = Valeur;
		}

		/// <summary>
		/// La valeur de la donnée ; false si l'étiquette ne l'a pas
		/// </summary>
		public bool TryGet(string UID, out object Valeur)
		{
			return _Valeurs.TryGetValue(UID, out Valeur);
		}
	}
}
