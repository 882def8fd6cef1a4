using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using EmbeddedHttpServer.Core;
using TemplateObjet;
using WebServiceCore.RestApi;

namespace WebServiceCore.API
{
	/// <summary>
	/// Session d'un client des API, ouverte par une clé API « uid/secret » : les API qui lui sont ouvertes et ses droits
	/// </summary>
	public class WebSession : HttpSession
	{
		private readonly string _Secret;

		/// <param name="Id">Identifiant de la session ; « __uid » pour une clé API</param>
		/// <param name="Secret">Secret de la clé API</param>
		public WebSession(string Id, string Secret, ICollection<string> GrantedApi, SessionRights Rights) : base(Id)
		{
			_Secret = Secret;
			this.GrantedApi = GrantedApi;
			this.Rights = Rights;
		}

		/// <summary>
		/// Noms des API accessibles, null pour aucune
		/// </summary>
		public ICollection<string> GrantedApi { get; private set; }

		public SessionRights Rights { get; private set; }

		/// <summary>
		/// Prépare l'environnement de la session pour la requête ; une erreur non nulle refuse la requête avec son code
		/// </summary>
		public virtual Task<(HttpStatusCode, RestApiError)> CollectEnvironmentAsync(ProgressTraitment tt, HttpResponse lnk)
		{
			return Task.FromResult<(HttpStatusCode, RestApiError)>((HttpStatusCode.OK, null));
		}

		/// <summary>
		/// Le secret présenté est celui de la session
		/// </summary>
		public bool CheckIdentity(string secret)
		{
			return secret != null && secret == _Secret;
		}
	}
}
