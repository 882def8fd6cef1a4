using System.Collections.Generic;

namespace Parametre
{
	/// <summary>
	/// Réglages de confort de l'utilisateur (une case cochée, un choix...), rangés par fenêtre
	/// sous son nom de sauvegarde ; ils sont gardés le temps de la session
	/// </summary>
	public class ConfortParams
	{
		private readonly Dictionary<string, object> _Valeurs = new Dictionary<string, object>();

		/// <summary>
		/// La valeur du réglage, ou la valeur par défaut s'il n'a jamais été fait
		/// </summary>
		public object GetParam(string NomDeSauveGarde, string Cle, object ValeurParDefaut)
		{
			object res;
			return _Valeurs.TryGetValue(NomDeSauveGarde + "|" + Cle, out res) ? res : ValeurParDefaut;
		}

		public void SetParam(string NomDeSauveGarde, string Cle, object Valeur)
		{
			_Valeurs[NomDeSauveGarde + "|" + Cle] = Valeur;
		}
	}
}
