/*
 * Calls the REST API of the Replicateur server over HTTP on the loopback address, through one
 * server and one client shared by every test of the class. Appel sends a request with an optional
 * JSON body and raw header lines, blocking on the result, and Texte returns only the body. The
 * tests cover a create, read and delete round trip, API key checks, routing and parameter errors,
 * the CORS preflight answer, and the generated documentation in OpenAPI 2 and 3.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Microsoft.OpenApi;
using Microsoft.OpenApi.Extensions;
using Microsoft.OpenApi.Readers;
using Microsoft.OpenApi.Validations;
using Newtonsoft.Json.Linq;
using Replicateur;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// K1, K2 : l'API REST de « Replicateur serve », appelée en HTTP sur 127.0.0.1
	/// </summary>
	public class RestApiTests : IClassFixture<RestApiTests.Service>
	{
		/// <summary>
		/// Le service démarré par la commande serve, sur un port libre
		/// </summary>
		public class Service : IDisposable
		{
			public Service()
			{
				// A listener on port 0 is given a free port by the system; it is stopped at once
				// so the server can bind that port instead.
				var ecoute = new TcpListener(IPAddress.Loopback, 0);
				ecoute.Start();
				int port = ((IPEndPoint)ecoute.LocalEndpoint).Port;
				ecoute.Stop();
				Serveur = new Serveur(port);
				Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + port) };
			}

			public Serveur Serveur { get; private set; }
			public HttpClient Client { get; private set; }

			public void Dispose()
			{
				Client.Dispose();
				Serveur.Dispose();
			}
		}

		private readonly Service _Service;

		/// <summary>
		/// xUnit builds the Service fixture once for this class, hands it to each test instance
		/// here and disposes it after the last test.
		/// </summary>
		public RestApiTests(Service Service)
		{
			_Service = Service;
		}

		/// <param name="Entetes">En-têtes « Nom: valeur »</param>
		private HttpResponseMessage Appel(HttpMethod Methode, string Chemin, string Json = null, params string[] Entetes)
		{
			var requete = new HttpRequestMessage(Methode, Chemin);
			foreach (var e in Entetes)
				requete.Headers.Add(e.Substring(0, e.IndexOf(':')), e.Substring(e.IndexOf(':') + 1).Trim());
			if (Json != null)
				requete.Content = new StringContent(Json, Encoding.UTF8, "application/json");
			return _Service.Client.SendAsync(requete).Result;
		}

		private string Texte(HttpMethod Methode, string Chemin, params string[] Entetes)
		{
			return Appel(Methode, Chemin, null, Entetes).Content.ReadAsStringAsync().Result;
		}

		[Fact]
		public void K1_un_pays_est_cree_lu_et_supprime_par_l_API()
		{
			var cree = Appel(HttpMethod.Post, "/api/Pays/Creation", "{\"Nom\": \"Italie\", \"CodeIso\": \"IT\", \"PrefixeTel\": \"+39\"}");
			Assert.Equal(HttpStatusCode.OK, cree.StatusCode);
			// The new key is read from the NoPays field of the JSON answer, then checked in the
			// codeiso column.
			long id = JObject.Parse(cree.Content.ReadAsStringAsync().Result).Value<long>("NoPays");
			Assert.Equal("IT", Ihm.Sql("SELECT codeiso FROM pays WHERE no_pays = @p0", id));

			Assert.Equal("Italie", JObject.Parse(Texte(HttpMethod.Get, "/api/Pays/" + id)).Value<string>("Nom"));
			// The same record comes back as JSON by default and as XML when the Accept header asks
			// for it.
			Assert.Contains("<PrefixeTel>+39</PrefixeTel>", Texte(HttpMethod.Get, "/api/Pays/" + id, "Accept: application/xml"));

			Assert.Equal(HttpStatusCode.OK, Appel(HttpMethod.Delete, "/api/Pays/" + id, null, "X-API-Key: " + _Service.Serveur.CleGestion).StatusCode);
			Assert.Null(Ihm.Sql("SELECT 1 FROM pays WHERE no_pays = @p0", id));
			Assert.Equal(HttpStatusCode.NotFound, Appel(HttpMethod.Get, "/api/Pays/" + id).StatusCode);
		}

		[Fact]
		public void Une_methode_protegee_demande_une_cle_API_qui_a_son_droit()
		{
			// The largest long is not expected to match any country, so once a key passes the
			// checks the call ends in 404.
			string chemin = "/api/Pays/" + long.MaxValue;
			// Without a key, or with a rejected key, the answer is 401; the read key is known but
			// lacks the right, which gives 403.
			Assert.Equal(HttpStatusCode.Unauthorized, Appel(HttpMethod.Delete, chemin).StatusCode);
			Assert.Equal(HttpStatusCode.Forbidden, Appel(HttpMethod.Delete, chemin, null, "X-API-Key: " + _Service.Serveur.CleLecture).StatusCode);
			Assert.Equal(HttpStatusCode.Unauthorized, Appel(HttpMethod.Delete, chemin, null, "X-API-Key: gestion/faux").StatusCode);
			Assert.Equal(HttpStatusCode.Unauthorized, Appel(HttpMethod.Delete, chemin, null, "X-API-Key: @token@inconnu").StatusCode);
			// une clé inconnue demande l'ouverture d'une session, que le gestionnaire ne sait pas faire seul
			Assert.Equal(HttpStatusCode.NotImplemented, Appel(HttpMethod.Delete, chemin, null, "X-API-Key: inconnu/secret").StatusCode);
			// le droit accordé, la méthode s'exécute : le pays n'existe pas
			Assert.Equal(HttpStatusCode.NotFound, Appel(HttpMethod.Delete, chemin, null, "X-API-Key: " + _Service.Serveur.CleGestion).StatusCode);
		}

		[Fact]
		public void Les_routes_et_les_parametres_sont_controles()
		{
			Assert.Equal(HttpStatusCode.NotFound, Appel(HttpMethod.Get, "/api/Rien").StatusCode);
			Assert.Equal(HttpStatusCode.MethodNotAllowed, Appel(HttpMethod.Put, "/api/Pays/1", "{}").StatusCode);

			var manquant = Appel(HttpMethod.Post, "/api/Pays/Creation", "");
			// An empty body on the creation route gives 500 with a message naming the missing
			// parameter pays.
			Assert.Equal(HttpStatusCode.InternalServerError, manquant.StatusCode);
			Assert.Contains("paramètre 'pays' manquant", manquant.Content.ReadAsStringAsync().Result);
			Assert.Contains("abc n'est pas une valeur correcte pour le paramètre id", Texte(HttpMethod.Get, "/api/Pays/abc"));

			// An OPTIONS request with an Origin header gets 200, an empty body and that origin
			// echoed in Access-Control-Allow-Origin.
			var options = Appel(new HttpMethod("OPTIONS"), "/api/Pays/1", null, "Origin: http://exemple.test");
			Assert.Equal(HttpStatusCode.OK, options.StatusCode);
			Assert.Equal("http://exemple.test", options.Headers.GetValues("Access-Control-Allow-Origin").Single());
			Assert.Equal("", options.Content.ReadAsStringAsync().Result);
		}

		[Fact]
		public void K2_la_documentation_decrit_l_API_d_exemple()
		{
			Assert.Contains("<a href=\"/api?doc=Pays\">Pays</a>", Texte(HttpMethod.Get, "/api"));
			Assert.Contains("<code>/Pays/{id}</code>", Texte(HttpMethod.Get, "/api?doc=Pays"));
			Assert.Equal(HttpStatusCode.NotFound, Appel(HttpMethod.Get, "/api?doc=Rien").StatusCode);

			// Each document is parsed by the Microsoft.OpenApi reader: docv2.json must be OpenAPI
			// 2.0, doc.json and doc.yml 3.0, each with no read error, no validation error beyond
			// warnings, exactly the three operations of the country API and a Pays schema.
			foreach (var (chemin, version) in new[] { ("docv2.json", OpenApiSpecVersion.OpenApi2_0), ("doc.json", OpenApiSpecVersion.OpenApi3_0), ("doc.yml", OpenApiSpecVersion.OpenApi3_0) })
			{
				var doc = new OpenApiStringReader().Read(Texte(HttpMethod.Get, "/api/Pays/" + chemin), out var diagnostic);
				Assert.Empty(diagnostic.Errors);
				Assert.Equal(version, diagnostic.SpecificationVersion);
				Assert.Empty(doc.Validate(ValidationRuleSet.GetDefaultRuleSet()).Where(e => !(e is OpenApiValidatorWarning)));
				Assert.Equal(new[] { "PaysAPIDeletePays", "PaysAPIGetPays", "PaysAPIPostCreation" },
							 doc.Paths.Values.SelectMany(p => p.Operations.Values).Select(o => o.OperationId).OrderBy(o => o));
				Assert.Contains("Pays", doc.Components.Schemas.Keys);
			}

			Assert.Contains("doc.json", Texte(HttpMethod.Get, "/api/Pays"));
			// The country API page points to doc.json, and the Swagger UI script bundle is served
			// from the same path.
			Assert.Equal(HttpStatusCode.OK, Appel(HttpMethod.Get, "/api/Pays/swagger-ui-bundle.js").StatusCode);
		}
	}
}
