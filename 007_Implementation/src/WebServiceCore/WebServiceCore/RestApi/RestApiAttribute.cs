using System;
using WebServiceCore.Core.RestApi;

namespace WebServiceCore.RestApi
{
	/// <summary>
	/// Méthode exposée par l'API ; le verbe HTTP est le début de son nom (Get, Post, Put, Delete, Patch)
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class RestApiAttribute : Attribute
	{
		/// <summary>
		/// Chemin sous celui de l'API, avec ses paramètres {nom} ; sinon le nom de la méthode sans le verbe
		/// </summary>
		public string Route { get; set; }

		/// <summary>
		/// Type du contenu répondu quand la méthode retourne un flux
		/// </summary>
		public string ContentType { get; set; }

		/// <summary>
		/// Taille maximale du corps de la requête, en octets ; 0 pour la limite du gestionnaire
		/// </summary>
		public long BodyMaxLength { get; set; }

		public RestApiIntent Intent { get; set; }
	}
}
