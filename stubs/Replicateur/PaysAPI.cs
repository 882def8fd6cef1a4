/*
 * API d'exemple du stand-in Replicateur : aucune classe d'API n'existe dans les fichiers du projet.
 * Elle lit, crée et supprime les pays de la table pays, par le pool SQL de VEGA.
 */
using System;
using System.Net;
using EmbeddedHttpServer.Core;
using EmbeddedHttpServer.Exceptions;
using IOLicence;
using LienSGBDM;
using RepGestionBase;
using WebServiceCore.Core.RestApi;
using WebServiceCore.RestApi;

namespace Replicateur
{
	/// <summary>
	/// Les pays, servis sous /api/Pays
	/// </summary>
	[RestApiDoc(Summary = "Les pays de la table pays")]
	public class PaysAPI : IRestAPI
	{
		[RestApi(Route = "{id}")]
		[RestApiDoc(Summary = "Lit un pays par sa clé")]
		public Pays GetPays(long id, HttpRequest requete)
		{
			Pays res = null;
			Contexte(requete).Lire("SELECT no_pays, pays, codeiso, prefixe_tel FROM pays WHERE no_pays = @p0", r =>
				res = new Pays
				{
					NoPays = r.GetInt64(0),
					Nom = r.GetString(1),
					CodeIso = r.IsDBNull(2) ? null : r.GetString(2),
					PrefixeTel = r.IsDBNull(3) ? null : r.GetString(3),
				}, id);
			if (res == null)
				throw new HttpErrorException(HttpStatusCode.NotFound, "Pays " + id + " introuvable", true);
			return res;
		}

		[RestApi]
		[RestApiDoc(Summary = "Crée un pays", Description = "Retourne le pays créé, avec sa clé")]
		public Pays PostCreation([RestApiParam(Location = ParamLocation.Body)] Pays pays, HttpRequest requete)
		{
			if (string.IsNullOrWhiteSpace(pays.Nom))
				throw new HttpErrorException(HttpStatusCode.BadRequest, "Le nom du pays est obligatoire", true);
			pays.NoPays = Convert.ToInt64(Contexte(requete).Scalaire(
				"INSERT INTO pays (pays, codeiso, prefixe_tel) VALUES (@p0, @p1, @p2) RETURNING no_pays", pays.Nom, pays.CodeIso, pays.PrefixeTel));
			return pays;
		}

		[RestApi(Route = "{id}")]
		[RestApiRight(CSTRights.DELETE)]
		[RestApiDoc(Summary = "Supprime un pays", Description = "Demande une clé API qui a le droit de supprimer")]
		public void DeletePays(long id, HttpRequest requete)
		{
			if (Contexte(requete).Executer("DELETE FROM pays WHERE no_pays = @p0", id) == 0)
				throw new HttpErrorException(HttpStatusCode.NotFound, "Pays " + id + " introuvable", true);
		}

		private static ContexteMetier Contexte(HttpRequest requete)
		{
			return new ContexteMetier(requete.Traitment, SGBDM.ListeConnexions);
		}
	}

	/// <summary>
	/// Un pays
	/// </summary>
	public class Pays
	{
		[RestApiFieldDoc(Summary = "Clé (no_pays)", Access = RestApiDocAccess.R)]
		public long NoPays;

		[RestApiFieldDoc(Summary = "Nom du pays, obligatoire")]
		public string Nom;

		[RestApiFieldDoc(Summary = "Code ISO")]
		public string CodeIso;

		[RestApiFieldDoc(Summary = "Indicatif téléphonique international, par exemple +33")]
		public string PrefixeTel;
	}
}
