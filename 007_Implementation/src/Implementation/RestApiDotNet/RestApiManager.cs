/*
 * Exposes the methods of classes that implement IRestAPI as HTTP resources on an embedded
 * HttpServer, and serves documentation generated from them. AddAPIFromInstance turns each method
 * marked with RestApiAttribute into a RestApiResource. It is reached directly, through
 * AddAPIFromType, or through AutodetectAPI scanning loaded assemblies. Resources are grouped by
 * path in a RestApiLocator, and one server callback per path dispatches on the HTTP verb to
 * ExecuteResourceAsync. That method authenticates the caller, checks session and rights needs,
 * binds parameters, invokes by reflection and writes JSON or XML. Registration also fills
 * _Documentation, which PublishDoc reads, so PublishDoc must run after the APIs are added.
 */
using EmbeddedHttpServer;
using EmbeddedHttpServer.Utils;
using IOLicence;
using LoadResources;
using logger;
using Microsoft.OpenApi.Models;
using Microsoft.OpenApi.Writers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RepGestionBase;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using TemplateObjet;
using TemplateObjet.API;
using TemplateObjet.Core;
using WebServiceCore.API;
using EmbeddedHttpServer.Core;
using EmbeddedHttpServer.Constants;
using WebServiceCore.RestApi;
using EmbeddedHttpServer.Exceptions;
using System.Xml.Serialization;
using System.Web;

namespace WebServiceCore.RestApi;

public class RestAPIManager : APIManager
{
    /// <summary>
    /// Default cap on a buffered request body: 100 × 1024 × 1024 = 104,857,600 bytes. It is used
    /// unless the method's RestApiAttribute gives a positive BodyMaxLength. It applies to bodies
    /// bound as string or as deserialized objects, not to Stream parameters.
    /// </summary>
    public const long MAX_BODY_SIZE = 100 * 1024L * 1024L;

    #region Private Members

    /// <summary>
    /// Server on which every API resource, documentation page and OpenAPI endpoint is registered.
    /// Its SessionsManager is also used to look up sessions by API key or token.
    /// </summary>
    private HttpServer _HttpServer;

    /// <summary>
    /// Logger created from the server's logs under the apiName given to the constructor. It records
    /// registration and detection failures, while request-time errors go to the request's own logs.
    /// </summary>
    private readonly ULog _Logs;

    /// <summary>
    /// Separator between session id and secret in an x-api-key value. The split is limited to two
    /// parts, so "abc/def/ghi" yields id "abc" and secret "def/ghi".
    /// </summary>
    private char[] _SessionSeparator = ['/'];

    /// <summary>
    /// Instances created by GetAPIInstance, one per type, so repeated registrations of the same API
    /// type share one object.
    /// </summary>
    private ConcurrentDictionary<Type, object> _SelfCreatedInstances = [];

    private List<MethodInfo> _CollectedPlugsMethod = [];

    /// <summary>
    /// Documentation entries keyed by API name. They are filled as resources are registered and
    /// read by both PublishDoc methods and by FetchDocResource.
    /// </summary>
    private Dictionary<string, Documentation> _Documentation = [];

    #endregion

    #region Construction

    /// <summary>
    /// Groups every resource registered on one path. Actions maps a verb such as "GET" to its
    /// resource, and a later method with the same path and verb replaces an earlier one.
    /// </summary>
    class RestApiLocator
    {
        public ConcurrentDictionary<string, RestApiResource> Actions = [];
        public RestApiLocator() { }
    }

    /// <summary>
    /// Everything ExecuteResourceAsync needs to serve one method: route, verb, target instance,
    /// attribute settings, session and rights requirements and the prepared parameter descriptions.
    /// </summary>
    class RestApiResource
    {
        public string ApiName;
        public string Path;
        public string HttpMethod;
        public MethodInfo Method;
        public object ApiInstance;
        public RestApiAttribute Attr;
        public NeedSessionOptions NeedSessionOptions;
        /// <summary>
        /// Rights required by the method, one inner array per RestApiRightAttribute that carries
        /// rights. It is null when there are none, and then no rights check runs.
        /// </summary>
        public CSTRights[][] NeededRights;
        public RestApiParamInfo[] Params;
        private PropertyInfo _AsyncResultGetter;

        /// <summary>
        /// Cached reflection getter for the Result property of a Task&lt;T&gt; return type, read
        /// after the invoked method has been awaited. It is looked up only when the return type's
        /// base type is Task. For a plain Task, whose base type is object, or for a synchronous
        /// return it stays null.
        /// </summary>
        public PropertyInfo AsyncResultGetter
        {
            get
            {
                if (_AsyncResultGetter == null && Method.ReturnType.BaseType == typeof(Task))
                    _AsyncResultGetter = Method.ReturnType.GetProperty("Result");
                return _AsyncResultGetter;
            }
        }
        /// <summary>
        /// MIME type applied to the response before invocation; CreateResourceFromMethod replaces
        /// it with the attribute's ContentType when that is set. It matters mostly for Stream
        /// results, which are sent with the current response content type.
        /// </summary>
        public string ResponseContentType = "application/octet-stream";


    }

    /// <summary>
    /// One documented route: the resource path and the method behind it. Routes are sorted by path
    /// once an API is registered.
    /// </summary>
    internal class Route
    {
        public string Path;
        public MethodInfo Method;

        public override string ToString() => Path;
    }

    /// <summary>
    /// Per-API documentation data. README holds the first non-blank line of the API's
    /// "&lt;name&gt;.README.md" resource once PublishDoc has run. Assemblies lists where
    /// FetchDocResource searches for embedded documentation files.
    /// </summary>
    internal class Documentation
    {
        public string ApiName;
        public string README;
        public List<Route> Routes = [];
        public HashSet<Assembly> Assemblies = [];
    }

    #endregion

    /// <summary>
    /// Crée une instance de l'API Manager
    /// </summary>
    public RestAPIManager(HttpServer httpServer, ReplicationDaemon daemon, string apiName = "rest-api")
        : base(daemon)
    {
        _HttpServer = httpServer;
        _Logs = httpServer.Logs.CreateLogOperation(apiName);

        // ajout des réolvers de plugs
        this.SetInjectionResolver((ResolvePlugsArgsArgs args) => this);
        // Together with the resolver for the manager itself, these let method parameters of these
        // types be filled from the current call: the server, the response, its request, and the
        // request's session. The session is cast with "as", so it is null when missing or not a
        // WebSession.
        this.SetInjectionResolver((ResolvePlugsArgsArgs args) => args.HttpServer);
        this.SetInjectionResolver((ResolvePlugsArgsArgs args) => args.HttpResponse);
        this.SetInjectionResolver((ResolvePlugsArgsArgs args) => args.HttpResponse.Request);
        this.SetInjectionResolver((ResolvePlugsArgsArgs args) => args.HttpResponse.Request.Session as WebSession);
    }

    #region Customisation

    /// <summary>
    /// Hook called when an x-api-key names a session id unknown to the SessionsManager. A 200
    /// result supplies the session, which is then registered; any other status is sent back as-is
    /// and ends the request. The base version answers 501 Not Implemented, so without an override
    /// unknown keys are refused with that status.
    /// </summary>
    protected virtual Task<RestApiResult<WebSession>> OnSessionOpenRequiredAsync(ProgressTraitment tt, HttpResponse lnk, string sessionUid, string sessionSecret)
    {
        return Task.FromResult<RestApiResult<WebSession>>((RestApiResult<WebSession>)new RestApiResult(HttpStatusCode.NotImplemented));
    }
    

    #endregion


    /// <summary>
    /// Enregistre l'API se trouvant dans le type au chemin donné
    /// </summary>
    public void AddAPIFromType(string apiName, string apiPath, Type type)
    {
        // The instance is resolved or created first, so API types registered by type share the
        // single object kept by GetAPIInstance.
        AddAPIFromInstance(apiName, apiPath, GetAPIInstance(type));
    }

    /// <summary>
    /// Enregistre l'API se trouvant dans l'objet donné au chemin donné
    /// </summary>
    public void AddAPIFromInstance(string apiName, string apiPath, object instance)
    {
        // The interface check uses the instance's runtime type. Every exception, including the one
        // thrown for a non-API type, is caught below and logged as a warning, so one failing API
        // does not stop the caller from registering others.
        Type type = instance.GetType();
        try
        {
            // on regarde s'il implémente l'interface IRESTApi
            if (type.IsClass)
            {
                bool isInterface = false;
                foreach (Type eType in type.GetInterfaces())
                    isInterface |= eType == typeof(IRestAPI);
                if (!isInterface)
                    throw new LException("Le type {0} n'est pas une API", type.Name);


                var resources = new Dictionary<string, RestApiLocator>();

                // enregistrement des méthodes déclarées publiques
                Dictionary<string, MethodInfo> allMethods = [];
                // Methods listed by RestApiImportAttribute on the type, inherited attributes
                // included, are gathered first. The key is declaring type plus method name, so the
                // type's own public methods added next replace an import with the same key.
                // Overloads sharing a name keep only the last one seen.
                foreach (var attribute in type.GetCustomAttributes(typeof(RestApiImportAttribute), true))
                {
                    var methodAttribute = (RestApiImportAttribute)attribute;
                    foreach (var m in methodAttribute.MethodsToImport)
                        allMethods[$"{m.DeclaringType?.ToString()}.{m.Name}"] = m;
                }
                foreach (MethodInfo m in type.GetMethods())
                    allMethods[$"{m.DeclaringType?.ToString()}.{m.Name}"] = m;

                // extraction des droits
                NeedSessionOptions? entireApiNeedSessionOptions = type.GetCustomAttribute<RestApiNeedSessionAttribute>()?.Options;

                // pour chaque méthode
                foreach (MethodInfo method in allMethods.Values)
                {
                    // Only methods carrying RestApiAttribute become resources. If
                    // CreateResourceFromMethod throws, for example on an unknown verb prefix, no
                    // HTTP resource of this API is added, because registration on the server
                    // happens only after this loop.
                    var attr = method.GetCustomAttribute<RestApiAttribute>();
                    if (attr != null)
                    {
                        var resource = CreateResourceFromMethod(apiName, apiPath, method, instance, entireApiNeedSessionOptions, attr);
                        if (resource != null)
                        {
                            // place en table de locator
                            if (!resources.ContainsKey(resource.Path))
                                resources.Add(resource.Path, new RestApiLocator());
                            // Verb slot for the path; a second method with the same path and verb
                            // overwrites the first.
                            resources[resource.Path].Actions[resource.HttpMethod] = resource;

                            // enregistre la méthode dans la doc
                            if (!_Documentation.ContainsKey(apiName))
                            {
                                // An entry is created only once an API has at least one resource,
                                // so APIs without routes never appear in the documentation.
                                _Documentation.Add(apiName, new Documentation { ApiName = apiName });
                            }
                            var doc = _Documentation[apiName];
                            doc.Routes.Add(new Route { Path = resource.Path, Method = method });
                            // Remembering the assembly lets FetchDocResource find README and
                            // Markdown files embedded next to the API type.
                            doc.Assemblies.Add(type.Assembly);

                        }
                    }
                }

                if (_Documentation.ContainsKey(apiName))
                {
                    // Routes are re-sorted by path after each registration, so documentation lists
                    // them in path order even when one API name is registered from several types.
                    _Documentation[apiName].Routes.Sort(delegate (Route a, Route b) { return a.Path.CompareTo(b.Path); });
                }


                // ajout des ressources HTTP
                var regex = new Regex("/\\{([^/]+)\\}");
                foreach (var resource in resources)
                {
                    String resourcePath = regex.Replace(resource.Key, "/*");
                    // The callback captures this path's locator. A request whose verb has a
                    // resource is executed, and an OPTIONS request without its own handler gets
                    // only the CORS headers, as a preflight answer. Any other verb fails with 405.
                    _HttpServer.AddResource(new HttpResourceFromCallbackAsync(resourcePath, async delegate (HttpResponse lnk)
                    {
                        if (resource.Value.Actions.TryGetValue(lnk.Request.Method, out var action))
                            await this.ExecuteResourceAsync(lnk, action).ConfigureAwait(false);
                        else if (lnk.Request.Method == "OPTIONS")
                        {
                            HandleCORS(lnk);
                        }
                        else throw new HttpErrorException(HttpStatusCode.MethodNotAllowed, $"Cette API ne prend pas en charge la méthode {lnk.Request.Method}", true);
                    }));

                }
            }
        }
        catch (Exception ex)
        {
            _Logs.Log(LogLevel.Warning, "Impossible d'ajouter l'API de type {0}", ex, type.Name);
        }
    }

    /// <summary>
    /// Récupère une instance unique du type fourni
    /// </summary>
    public object GetAPIInstance(Type apiType)
    {
        // Lookup order: an external resolver through OnResolvePlugsInstance, then the local cache,
        // then a new instance.
        var eventData = new ResolvePlugsInstanceEventArgs(_HttpServer, apiType);
        OnResolvePlugsInstance(eventData);
        object instance = eventData.InstanceResolved;
        if (instance != null)
            return instance;

        _SelfCreatedInstances.TryGetValue(apiType, out instance);
        if (instance != null)
            return instance;

        // Assembly.CreateInstance(string) uses the public parameterless constructor and returns
        // null when the type name is not found; that null is turned into an exception here.
        instance = apiType.Assembly.CreateInstance(apiType.FullName);
        if (instance == null)
        {
            throw new Exception(string.Format("Impossible de créer une instance du type demandé ({0})", apiType.FullName));
        }

        // TryAdd keeps the first instance stored for the type; the instance created here is
        // returned either way.
        _SelfCreatedInstances.TryAdd(apiType, instance);

        // préparation des déclarations effectuées
        SetInjectionSingleton(instance);

        return instance;
    }

    /// <summary>
    /// Détecte les API automatiquement pour le chemin demandé
    /// </summary>
    public void AutodetectAPI(String apiPath)
    {
        // Scans the assemblies loaded in the current AppDomain at call time; assemblies loaded
        // later are not seen.
        foreach (var assem in AppDomain.CurrentDomain.GetAssemblies())
        {
            try
            {
                // GetTypes can throw for an assembly whose types fail to load. The outer catch
                // then logs that assembly and moves on to the next one.
                foreach (var type in assem.GetTypes())
                {
                    try
                    {
                        // on regarde s'il implémente l'interface IRESTApi
                        if (type.IsClass)
                        {
                            bool isInterface = false;
                            foreach (Type eType in type.GetInterfaces())
                                isInterface |= eType == typeof(IRestAPI);
                            if (isInterface)
                            {
                                // The API name and route come from the full type name, with the
                                // nested-type '+' treated as '.'. For "Root.Billing.Invoices" with
                                // apiPath "api", the parts are Root, Billing and Invoices. The API
                                // name is "Billing" and the path is "api/Billing/Invoices". Types
                                // with fewer than three name parts, such as "Root.Api", are
                                // skipped.
                                var parts = type.FullName.Replace("+", ".").Split('.');
                                if (parts.Length > 2)
                                {
                                    var apiPath2 = apiPath + (apiPath != "" ? "/" : "") + String.Join("/", parts.Skip(1));
                                    AddAPIFromType(parts[1], apiPath2, type);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _Logs.Log(LogLevel.Warning, "Impossible d'ajouter le type {0}", ex, type.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reading the assembly name can itself throw, so a warning without the name is the
                // fallback.
                try
                {
                    _Logs.Log(LogLevel.Warning, "Impossible de charger un assembly {0}", ex, assem.GetName().Name);
                }
                catch
                {
                    _Logs.Log(LogLevel.Warning, "Impossible de charger un assembly !", ex);
                }
            }
        }
    }

    /// <summary>
    /// Searches the assemblies of the API named by the text before the first dot. A manifest name
    /// matches when it equals resourceName or contains "." + resourceName. For "Billing.README.md",
    /// a resource named "Root.Docs.Billing.README.md" qualifies. The first match in assembly and
    /// manifest order wins; null means an unknown API or no match.
    /// </summary>
    private Stream FetchDocResource(String resourceName)
    {
        var parts = resourceName.Split('.');
        if (_Documentation.ContainsKey(parts[0]))
        {
            var basePath = "." + resourceName;
            foreach (var ass in _Documentation[parts[0]].Assemblies)
            {
                foreach (String assResName in ass.GetManifestResourceNames())
                {
                    if (assResName == resourceName || assResName.Contains(basePath))
                    {
                        return ass.GetManifestResourceStream(assResName);
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the first non-blank line of the resource, used as a one-line summary. It gives an
    /// empty string when the resource is missing or holds only blank lines.
    /// </summary>
    private string FetchSummaryDocResource(String resourceName)
    {
        var stream= FetchDocResource(resourceName);
        if(stream!= null)
        {
            using(var sr=new StreamReader(stream))
            {
                while (!sr.EndOfStream)
                {
                    var line = sr.ReadLine();
                    if (line != null && line.Trim() != "")
                        return line;
                }
            }
        }
        return "";
    }

    /// <summary>
    /// Loads the HTML template embedded in this assembly and replaces every occurrence of
    /// {{apiTitle}}, {{version}}, {{documentTitle}} and {{outlet}}. The version is the product
    /// version from LoadPack. The outlet receives the Markdown rendered to HTML by Markdig with its
    /// Bootstrap, emoji and advanced extensions.
    /// </summary>
    private async Task<string> BuildDocFromMD(String apiTitle, String documentTitle, String resource)
    {
        var documentation = new StringBuilder();
        using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("WebServiceCore.RestApi.Resources.doc.html")))
            documentation.Append(await reader.ReadToEndAsync());

        documentation.Replace("{{apiTitle}}", apiTitle);
        documentation.Replace("{{version}}", LoadResources.LoadPack.ProductVersion.ToString());
        documentation.Replace("{{documentTitle}}", documentTitle);
        var markdownPipeline = new Markdig.MarkdownPipelineBuilder()
            .UseBootstrap()
            .UseEmojiAndSmiley(true)
            .UseAdvancedExtensions()
            .Build();
        documentation.Replace("{{outlet}}", Markdig.Markdown.ToHtml(resource, markdownPipeline));

        return documentation.ToString();
    }

    /// <summary>
    /// Installe les ressources permettant de générer la documentation automatiquement
    /// depuis les méthodes de toutes les API exposées
    /// </summary>
    public void PublishDoc(String apiPath, bool generatePrivateDoc, String docPath = null)
    {
        // Without a docPath, the documentation index is served at the API path itself.
        if (docPath == null)
            docPath = apiPath;

        // Summaries are read at publication time. Only APIs present in _Documentation now get a
        // summary and, through the loop at the end, their own OpenAPI pages.
        foreach (var kvp in _Documentation)
            kvp.Value.README = FetchSummaryDocResource(kvp.Key + ".README.md");

        // style css
        _HttpServer.AddResource(new HttpResourceFromManifest("/api/doc.css", "WebServiceCore.RestApi.Resources.doc.css"));

        // page d'index
        _HttpServer.AddResource(new HttpResourceFromCallbackAsync(docPath, async (lnk) =>
        {
            // The query string selects the mode. "ressource" streams a raw embedded file, "doc"
            // renders an API page or a Markdown document, and no parameter renders the global
            // index. "format=md" returns Markdown instead of HTML. apiName starts as "Index" and
            // becomes the document title.
            var apiName = "Index";
            var apiDocBuilder = new StringBuilder();
            // A request such as ressource=Billing.diagram.png is served directly, with a content
            // type derived from the last extension. When the API or file is unknown, the handler
            // falls through to the other modes instead of failing.
            if (lnk.Request.QueryData["ressource"] != null)
            {
                var rId = lnk.Request.QueryData["ressource"];
                var rIdParts = rId.Split('.');
                if (_Documentation.ContainsKey(rIdParts[0]))
                {
                    var stream = FetchDocResource(rId);
                    if (stream != null)
                    {
                        lnk.ConfigureResponseStream(stream, HttpResource.GetContentTypeFromFileExtension(rIdParts[rIdParts.Length - 1]));
                        return;
                    }
                }
            }
            if (lnk.Request.QueryData["doc"] != null)
            {
                var docId = lnk.Request.QueryData["doc"];
                var docIdParts = docId.Split('.');

                // For doc=Billing the API overview is built, and for doc=Billing.Guide the
                // embedded "Billing.Guide.md" is returned as-is. An unknown API leaves the builder
                // empty, which leads to the 404 page below.
                if (_Documentation.ContainsKey(docIdParts[0]))
                {
                    apiName = docIdParts[0];
                    if (apiName == docId)
                    {
                        // documentation générale de l'API
                        apiDocBuilder.AppendLine($"# API {apiName}");
                        apiDocBuilder.AppendLine(_Documentation[apiName].README);
                        apiDocBuilder.AppendLine();
                        apiDocBuilder.AppendLine($"Une interface ainsi que la documentation technique au format *OpenAPI* est mise à votre disposition ici : ");
                        apiDocBuilder.AppendLine($"[/api/{apiName}](/api/{apiName})");
                        apiDocBuilder.AppendLine();
                        apiDocBuilder.AppendLine($"[Voir la liste des API disponibles](/api).");
                        apiDocBuilder.AppendLine();

                        // The README is copied without its first paragraph, whose first line
                        // already appears above as the summary. sec stays 0 across leading blank
                        // lines and becomes 1 on each line of the first paragraph. It reaches 2 on
                        // the blank line after that paragraph, and from then on every line is
                        // appended, blank ones included.
                        var stream = FetchDocResource(docId + ".README.md");
                        if (stream != null)
                        {
                            using (var readme = new StreamReader(stream))
                            {
                                int sec = 0;
                                while (!readme.EndOfStream)
                                {
                                    var line = readme.ReadLine();
                                    if (sec > 1)
                                        apiDocBuilder.AppendLine(line);
                                    else if (line.Trim() != "")
                                    {
                                        sec = 1;

                                    }
                                    else if (sec > 0)
                                        sec++;
                                }

                            }
                        }

                        apiDocBuilder.AppendLine($"## Identification et sécurité");
                        apiDocBuilder.AppendLine($"Pour connaître les modalités de connexion aux API et en savoir plus sur la sécurité générale requis par le système, vous pouvez consulter");
                        apiDocBuilder.AppendLine($"le [guide de l'identification](/api?doc=Core.Security).");
                        apiDocBuilder.AppendLine();

                        // The OpenAPI model is built with private documentation enabled and base
                        // path "/api". It is used here only to list this API's paths, descriptions
                        // and operations in the table below.
                        var ad = new OpenAPIAutoBuilder(lnk.Request, this, true).BuildDocumentation("/api", _Documentation[apiName]);


                        apiDocBuilder.AppendLine();
                        apiDocBuilder.AppendLine($"## Liste des ressources");
                        apiDocBuilder.AppendLine($"Le tableau ci-dessous liste les ressources exposées. Pour une description approfondie des formats d'appel, des paramètres et des données, consultez ");
                        apiDocBuilder.AppendLine($"la [documentation *OpenApi* mise à disposition](/api/{apiName}).");
                        apiDocBuilder.AppendLine();
                        apiDocBuilder.AppendLine($"| Chemin | Resource | GET | POST | PUT | DELETE |");
                        apiDocBuilder.AppendLine($"| :------| :------- | :-: | :--: | :-: | :----: |");
                        // Operations are grouped by path. Each path keeps the description of its
                        // OpenAPI path item and a set of its verbs, so one row shows every verb.
                        // PATCH operations are collected but have no column.
                        var rNames = new Dictionary<string, Tuple<string, HashSet<OperationType>>>();
                        foreach (var kvp in ad.Paths)
                        {
                            if (!rNames.ContainsKey(kvp.Key))
                                rNames.Add(kvp.Key, new Tuple<string, HashSet<OperationType>>(kvp.Value.Description, new HashSet<OperationType>()));
                            foreach (var kvp2 in kvp.Value.Operations)
                            {
                                rNames[kvp.Key].Item2.Add(kvp2.Key);
                            }
                        }
                        foreach (var k in rNames)
                        {
                            // Row layout: the path in backticks, the description, then a check
                            // mark or an empty cell for GET, POST, PUT and DELETE, in that order.
                            apiDocBuilder.Append("| `");
                            apiDocBuilder.Append(k.Key);
                            apiDocBuilder.Append("` | ");
                            apiDocBuilder.Append(k.Value.Item1);
                            apiDocBuilder.Append(" |");
                            var ops = k.Value.Item2;
                            apiDocBuilder.Append(ops.Contains(OperationType.Get) ? " ✔️ |" : " |");
                            apiDocBuilder.Append(ops.Contains(OperationType.Post) ? " ✔️ |" : " |");
                            apiDocBuilder.Append(ops.Contains(OperationType.Put) ? " ✔️ |" : " |");
                            apiDocBuilder.Append(ops.Contains(OperationType.Delete) ? " ✔️ |" : " |");
                            apiDocBuilder.AppendLine();

                        }

                    } else
                {
                        var stream = FetchDocResource(docId + ".md");
                        if (stream != null)
                    {
                        using (var docTxt = new StreamReader(stream))
                            apiDocBuilder.AppendLine(await docTxt.ReadToEndAsync());
                    }
                }
                }
            } else
            {
                // index
                using (var docTxt = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("WebServiceCore.RestApi.Resources.README.md")))
                {
                    // Global index: this assembly's README.md, with its {{outlet}} placeholder
                    // replaced by a two-column table. The table lists APIs that have at least one
                    // route, sorted by name; each row links to the API's page and shows its README
                    // summary.
                    apiDocBuilder.Append(await docTxt.ReadToEndAsync());

                    // liste des API
                    var content = new StringBuilder();
                    List<String> apiIdList = [];
                    foreach(var kvp in _Documentation)
                    {
                        if (kvp.Value.Routes.Count > 0)
                            apiIdList.Add(kvp.Key);
                    }
                    apiIdList.Sort();
                    content.AppendLine("|  |  |");
                    content.AppendLine("| :-- | :---------- |");
                    foreach(var apiId in apiIdList)
                    {
                        content.Append($"| **");
                        content.Append($"[{apiId}](/api?doc={apiId})");
                        content.Append($"** | ");
                        content.Append(_Documentation[apiId].README);
                        content.AppendLine($" |");
                    }
                    apiDocBuilder.Replace("{{outlet}}", content.ToString());
                }
            }
            var responseCode = HttpStatusCode.OK;
            // A request that produced no text, such as an unknown API or a missing document, gets
            // a short not-found message with a link back to the index and status 404.
            if(apiDocBuilder.Length == 0)
            {
                apiDocBuilder.AppendLine("La documentation que vous cherchez est introuvable.");
                apiDocBuilder.AppendLine();
                apiDocBuilder.AppendLine("[Retour à l'index](/api)");
                responseCode = HttpStatusCode.NotFound;
            }

            // "format=md" returns the raw Markdown; otherwise the text is wrapped in the HTML
            // template, with apiName as the document title.
            if(lnk.Request.QueryData["format"]== "md")
                lnk.ConfigureResponseString(apiDocBuilder, "text/markdown; charset=utf-8", responseCode);
            else
                lnk.ConfigureResponseString(await BuildDocFromMD("API Polaris", apiName, apiDocBuilder.ToString()), "text/html; charset=utf-8", responseCode);
        }));

        // Each documented API gets its own OpenAPI viewer and documents under "<docPath>/<name>",
        // describing routes under "<apiPath>/<name>". This calls the four-argument overload, not
        // this method again.
        foreach(var kvp in _Documentation)
            PublishDoc(kvp.Key, $"{apiPath}/{kvp.Key}", $"{docPath}/{kvp.Key}", generatePrivateDoc);
    }

    /// <summary>
    /// Installe les ressources permettant de générer la documentation automatiquement
    /// depuis les méthodes de toutes les API exposées
    /// </summary>
    public void PublishDoc(String docName, String apiPath, String docPath, bool generatePrivateDoc)
    {
        // The dictionary indexer throws KeyNotFoundException for an unknown docName. The method
        // registers a redirect from docPath to docPath + "/", the embedded viewer page with its
        // static files, and three OpenAPI documents. These are docv2.json (version 2 JSON),
        // doc.json (version 3 JSON) and doc.yml (version 3 YAML).
        Documentation doc = _Documentation[docName];
        string basePath = apiPath;
        _HttpServer.AddResource(new HttpResourceRedirection(docPath, docPath + "/"));
        _HttpServer.AddResource(new HttpResourceFromManifest(docPath + "/", "WebServiceCore.RestApi.Resources.index.html"));
        var staticResources = new string[] { "index.html", "swagger-ui.css", "swagger-ui.js", "swagger-ui-bundle.js", "swagger-ui-standalone-preset.js" };
        foreach (var r in staticResources)
        {
            _HttpServer.AddResource(new HttpResourceFromManifest(docPath + "/" + r, "WebServiceCore.RestApi.Resources." + r));
        }
        _HttpServer.AddResource(new HttpResourceFromCallback(docPath + "/docv2.json", delegate (HttpResponse lnk)
        {
            var hosts = new List<String>();
            if (!lnk.Request.IsSSL)
                hosts.Add("http://" + lnk.Request.URI.Host + ":" + lnk.Request.URI.Port);
            hosts.Add("https://" + lnk.Request.URI.Host + ":" + lnk.GetSSLPort());
            var document = BuildOADoc(lnk.Request, "Polaris " + docName, basePath, hosts, doc, generatePrivateDoc);
            using (var writer = new StreamWriter(lnk.ConfigureResponseStream("application/json; charset=utf-8")))
            {
                document.SerializeAsV2(new OpenApiJsonWriter(writer));
            }
        }));
        // Same model as docv2.json, written as OpenAPI 3 JSON.
        _HttpServer.AddResource(new HttpResourceFromCallback(docPath + "/doc.json", delegate (HttpResponse lnk)
        {
            var hosts = new List<String>();
            if (!lnk.Request.IsSSL)
                hosts.Add("http://" + lnk.Request.URI.Host + ":" + lnk.Request.URI.Port);
            hosts.Add("https://" + lnk.Request.URI.Host + ":" + lnk.GetSSLPort());
            var document = BuildOADoc(lnk.Request, "Polaris " + docName, basePath, hosts, doc, generatePrivateDoc);

            using (var writer = new StreamWriter(lnk.ConfigureResponseStream("application/json; charset=utf-8")))
            {
                document.SerializeAsV3(new OpenApiJsonWriter(writer));
            }
        }));
        // Same model again, written as OpenAPI 3 YAML with the content type application/x-yaml.
        _HttpServer.AddResource(new HttpResourceFromCallback(docPath + "/doc.yml", delegate (HttpResponse lnk)
        {
            var hosts = new List<String>();
            if (!lnk.Request.IsSSL)
                hosts.Add("http://" + lnk.Request.URI.Host + ":" + lnk.Request.URI.Port);
            hosts.Add("https://" + lnk.Request.URI.Host + ":" + lnk.GetSSLPort());
            var document = BuildOADoc(lnk.Request, "Polaris " + docName, basePath, hosts, doc, generatePrivateDoc);
            using (var writer = new StreamWriter(lnk.ConfigureResponseStream("application/x-yaml")))
            {
                document.SerializeAsV3(new OpenApiYamlWriter(writer));
            }
        }));
    }

    /// <summary>
    /// Builds the OpenAPI model from the API's routes with OpenAPIAutoBuilder, passing
    /// generatePrivateDoc straight to the builder. It then adds one server entry per host with
    /// basePath appended and sets the title.
    /// </summary>
    private OpenApiDocument BuildOADoc(HttpRequest lnk, String apiTitle, String basePath, IEnumerable<String> hosts, Documentation documentation, bool generatePrivateDoc)
    {
        var ctx = new OpenAPIAutoBuilder(lnk, this, generatePrivateDoc);

        var doc = ctx.BuildDocumentation(basePath, documentation);
        foreach (var host in hosts)
            doc.Servers.Add(new OpenApiServer { Url = $"{host}{basePath}" });
        doc.Info.Title = apiTitle;

        return doc;
    }

    /// <summary>
    /// Gère une requête CORS
    /// </summary>
    private void HandleCORS(HttpResponse lnk)
    {
        // The caller's Origin is echoed when present; otherwise "*" is allowed. Headers, methods
        // and exposed headers are all wildcards, and browsers may cache a preflight for 43200
        // seconds (12 hours). ExecuteResourceAsync sets the same headers on every API call, not
        // only on OPTIONS.
        if (lnk.Request.Origin != null && lnk.Request.Origin != "")
        {
            lnk.SetHeader("Access-Control-Allow-Origin", lnk.Request.Origin);
        }
        else
        {
            lnk.SetHeader("Access-Control-Allow-Origin", "*");
        }
        lnk.SetHeader("Access-Control-Allow-Headers", "*");
        lnk.SetHeader("Access-Control-Allow-Methods", "*");
        lnk.SetHeader("Access-Control-Expose-Headers", "*");
        lnk.SetHeader("Access-Control-Max-Age", "43200");
        lnk.SetHeader("Permissions-Policy", "camera=(self), clipboard-read=(self), clipboard-write=(self)");
        lnk.SetHeader("X-Content-Type-Options", "no-sniff");
    }

    /// <summary>
    /// Writes resultToSerialize with the given status. XML uses XmlSerializer for the runtime type,
    /// or for RestApiError's type when the value is null. JSON uses Newtonsoft with ISO dates and
    /// indentation; enums become strings only when the User-Agent contains "enum_as_str;". Any
    /// other encoding throws NotSupportedException.
    /// </summary>
    private void ConfigureResponse(HttpResponse response, HttpStatusCode responseCode, ReturnDataCoding dataEncoding, Object resultToSerialize)
    {
        switch (dataEncoding)
        {
            case ReturnDataCoding.XML:
                using (var stream = response.ConfigureResponseStream("text/xml; charset=utf-8", responseCode))
                    new XmlSerializer(resultToSerialize?.GetType() ?? typeof(RestApiError)).Serialize(stream, resultToSerialize);
                break;
            case ReturnDataCoding.JSON:
                using (var stream = response.ConfigureResponseStream("application/json; charset=utf-8", responseCode))
                using (StreamWriter str = new StreamWriter(stream))
                {
                    var ser = new JsonSerializer();
                    ser.DateFormatHandling = DateFormatHandling.IsoDateFormat;
                    ser.Formatting = Formatting.Indented;
                    if (response.Request.UserAgent.Contains("enum_as_str;"))
                        ser.Converters.Add(new StringEnumConverter());
                    ser.Serialize(str, resultToSerialize);
                }
                break;
            default:
                throw new NotSupportedException($"{dataEncoding} n'est pas un format d'encodage de réponse pris en charge");
        }
    }

    /// <summary>
    /// Steps run in order: CORS headers, response encoding, authentication, session and rights
    /// checks, parameter binding, invocation and result writing. Every early refusal writes a
    /// RestApiError and returns. Exceptions become an error response, and the finally block always
    /// disposes bound values and runs resolver cleanups.
    /// </summary>
    async Task ExecuteResourceAsync(HttpResponse lnk, RestApiResource resource)
    {
        HandleCORS(lnk);
        // XML is chosen only when Accept is exactly "application/xml"; any other value, including
        // a list of types, gives JSON.
        ReturnDataCoding dataEncoding = ReturnDataCoding.JSON;
        if (lnk.Request.Accept == "application/xml")
            dataEncoding = ReturnDataCoding.XML;

        if (resource.HttpMethod != lnk.Request.Method)
        {
            ConfigureResponse(lnk, HttpStatusCode.MethodNotAllowed, dataEncoding, new RestApiError($"Cette API ne prend pas en charge la méthode {resource.HttpMethod}"));
            return;
        }


        var tt = lnk.Request.Traitment;
        using (var t = tt.Doing("API {0} {1}", resource.HttpMethod, resource.ApiName + "." + resource.Method.Name))
        {
            // Three arrays indexed like Params: whether this method must dispose the value, the
            // resolver's cleanup callback, and the values passed to Invoke. They are sized up
            // front, so the finally block can walk them even when binding stops early.
            var paramCleans = new bool[resource.Params.Length];
            var argsCleanup = new ResolvePlugsArgsArgs.CleanUpArgHandler[resource.Params.Length];
            var paramValues = new Object[resource.Params.Length];
            JsonSerializer jsonSerializer = null;
            try
            {
                // recherche d'une éventuelle API KEY
                WebSession session = null;
                var apiKey = lnk.Request.Headers["x-api-key"];
                
                // An x-api-key of the form "<id>/<secret>" targets the session registered as
                // "__<id>". A value starting with "@token@" is a session token instead and is
                // handled in the else branch.
                if (apiKey != null && apiKey != "" && !apiKey.StartsWith("@token@"))
                {
                    var key = apiKey.Split(_SessionSeparator, 2);
                    if (key.Length == 2)
                    {
                        session = _HttpServer.SessionsManager.FetchById("__" + key[0]) as WebSession;
                        if (session == null)
                        {
                            // la session n'existe pas
                            var ssRes = await OnSessionOpenRequiredAsync(tt, lnk, key[0], key[1]);
                            if (ssRes != null && ssRes.ResponseCode != HttpStatusCode.OK)
                            {
                                ssRes.ConfigureResponse(lnk);
                                return;
                            }
                            else if (ssRes != null)
                                session = ssRes.Result;
                            if (session != null)
                                _HttpServer.SessionsManager.RegisterSession(session, null);
                        }
                    }

                    if (session != null)
                    {
                        // The session's environment is collected before the secret is checked; an
                        // error from it ends the request with the returned status.
                        var (responseCode, error) = await session.CollectEnvironmentAsync(tt, lnk).ConfigureAwait(false);
                        if (error != null)
                        {
                            ConfigureResponse(lnk, responseCode, dataEncoding, error);
                            return;
                        }
                    }

                    // A key without "/" never finds a session, and session == null short-circuits
                    // the test, so key[1] is read only for two-part keys.
                    if (session == null || !session.CheckIdentity(key[1]))
                    {
                        ConfigureResponse(lnk, HttpStatusCode.Unauthorized, dataEncoding, new RestApiError("Clé API non valide"));
                        return;
                    }
                }
                else
                {
                    // on s'intéresse à la clé seulement
                    var apiToken = (apiKey != null && apiKey.StartsWith("@token@")) ? apiKey.Substring(7) : lnk.Request.Headers["x-api-token"];
                    if (apiToken != null)
                    {
                        session = _HttpServer.SessionsManager.FetchById(apiToken) as WebSession;
                        if (session == null)
                        {
                            ConfigureResponse(lnk, HttpStatusCode.Unauthorized, dataEncoding, new RestApiError("Jeton non valide"));
                            return;
                        }
                        var (responseCode, error) = await session.CollectEnvironmentAsync(tt, lnk).ConfigureAwait(false);
                        if (error != null)
                        {
                            ConfigureResponse(lnk, responseCode, dataEncoding, error);
                            return;
                        }
                    }
                }
                // The request's session is reset to the authenticated one, or to null for
                // anonymous calls, before any check or injection resolver reads it.
                lnk.Request.ReinitSession(session);

                // vérifie qu'une authentification a été effectuée
                if (resource.NeededRights != null || resource.NeedSessionOptions == NeedSessionOptions.Yes ||
                    (resource.NeedSessionOptions == NeedSessionOptions.YesOrLocal && lnk.Request.LinkType != LinkType.Local && lnk.Request.LinkType != LinkType.Localhost))
                {
                    // Authentication is required when the method needs rights or always requires a
                    // session. It is also required when the method accepts local calls only
                    // without a session and the link is neither Local nor Localhost. The session
                    // must then list the API name in GrantedApi; a null list counts as not granted
                    // and gives 403.
                    if (session == null)
                    {
                        ConfigureResponse(lnk, HttpStatusCode.Unauthorized, dataEncoding, new RestApiError("Vous devez vous identifier pour avoir accès à cette ressource."));
                        return;
                    }

                    if (!(session.GrantedApi?.Contains(resource.ApiName)??false))
                    {
                        ConfigureResponse(lnk, HttpStatusCode.Forbidden, dataEncoding, new RestApiError($"Accès non autorisé à l'API {resource.ApiName}"));
                        return;
                    }
                }

                // vérifie que tout le nécessaire a bien été fourni
                if (resource.NeededRights != null &&
                       (session == null ||
                       session.Rights == null ||
                       !session.Rights.Contains(resource.NeededRights)))
                {
                    // Rights are checked whenever NeededRights is set, by passing the whole array
                    // of arrays to session.Rights.Contains. A missing session or rights set also
                    // gives 403.
                    ConfigureResponse(lnk, HttpStatusCode.Forbidden, dataEncoding, new RestApiError("Vous ne disposez pas des autorisations suffisantes pour accéder à cette ressource"));
                    return;
                }

                // exécute la resource

                var bodyMaxSize = MAX_BODY_SIZE;
                if (resource.Attr.BodyMaxLength > 0)
                    bodyMaxSize = resource.Attr.BodyMaxLength;

                // One serializer serves both body and query/path deserialization, with ISO dates
                // and default values included.
                jsonSerializer = new JsonSerializer();
                jsonSerializer.DateFormatHandling = DateFormatHandling.IsoDateFormat;
                jsonSerializer.DefaultValueHandling = DefaultValueHandling.Include;
                
                int pnum = 0;
                foreach (var param in resource.Params)
                {
                    // A non-primitive parameter type with a registered resolver is injected
                    // instead of read from the request; async resolvers win over sync ones for the
                    // same type. Injected values are not disposed here; only their CleanUpCallback
                    // runs in finally.
                    if (!param.ParamInfo.ParameterType.IsPrimitive && _ResolvePlugsArgsAsyncCallbacks.TryGetValue(param.ParamInfo.ParameterType, out var argsCallback))
                    {
                        var args = new ResolvePlugsArgsArgs(lnk, tt, param.ParamInfo);
                        var val = await argsCallback(args).ConfigureAwait(false);
                        paramValues[pnum] = val;
                        paramCleans[pnum] = false;
                        argsCleanup[pnum] = args.CleanUpCallback;
                        args = null;
                    }
                    else if (!param.ParamInfo.ParameterType.IsPrimitive && _ResolvePlugsArgsCallbacks.TryGetValue(param.ParamInfo.ParameterType, out var callback))
                    {
                        var args = new ResolvePlugsArgsArgs(lnk, tt, param.ParamInfo);
                        var val = callback(args);
                        paramValues[pnum] = val;
                        paramCleans[pnum] = false;
                        argsCleanup[pnum] = args.CleanUpCallback;
                    }
                    else
                    {
                        // Values bound from the request are disposed in finally when they are
                        // IDisposable.
                        paramCleans[pnum] = true;
                        // "/api/Billing/42" splits into "", "api", "Billing" and "42"; the empty
                        // first element lines the segments up with PathIndex.
                        var paths = lnk.Request.URI.AbsolutePath.Split('/');
                        // récupère la donnée sur l'objet
                        if (param.ParamLocation == RestApiParamInfo.ParameterLocation.Body)
                        {
                            // A string body is buffered in 32 KiB chunks, and the size check runs
                            // after each chunk. Reading stops with 413 as soon as the total passes
                            // the limit, for example on the first chunk that ends past 104,857,600
                            // bytes with the default.
                            if (param.ParamInfo.ParameterType == typeof(string))
                            {
                                using (var memStr = new MemoryStream())
                                {
                                    var buffer = new byte[32 * 1024];
                                    int length = 0;
                                    long total = 0;
                                    do
                                    {
                                        length = await lnk.Request.RequestBodyStream.ReadAsync(buffer, 0, buffer.Length);
                                        if (length > 0)
                                        {
                                            await memStr.WriteAsync(buffer, 0, length);
                                            total += length;
                                            if (total > bodyMaxSize)
                                                throw new HttpErrorException(HttpStatusCode.RequestEntityTooLarge, "La taille des données soumises dépasse la capacité du serveur");
                                        }
                                    } while (length > 0);

                                    memStr.Seek(0, SeekOrigin.Begin);
                                    using (var reader = new StreamReader(memStr))
                                        paramValues[pnum] = reader.ReadToEnd();
                                    // Debug logging shows at most 4096 characters of the body.
                                    if (tt.Logs?.DebugMode ?? false)
                                        tt.Logs.Debug("API STR body args : {0} = {1}", param.ParamInfo.Name, (paramValues[pnum] is string bodyStr ? FormatString.Trunc(bodyStr, 4096, '…') : null) ?? "(null)");

                                }
                            }
                            else if (typeof(Stream).IsAssignableFrom(param.ParamInfo.ParameterType))
                            {
                                // A Stream parameter receives the request body unbuffered and is
                                // not checked against the size limit. Because paramCleans is true,
                                // that stream is disposed in finally after the method returns.
                                paramValues[pnum] = lnk.Request.RequestBodyStream;
                            }
                            else
                            {
                                // Other body types are buffered in 92 KiB chunks with the same
                                // limit, then deserialized into the parameter type.
                                using (var memStr = new MemoryStream())
                                {
                                    var buffer = new byte[92 * 1024];
                                    int length = 0;
                                    long total = 0;
                                    do
                                    {
                                        length = await lnk.Request.RequestBodyStream.ReadAsync(buffer, 0, buffer.Length);
                                        if (length > 0)
                                        {
                                            await memStr.WriteAsync(buffer, 0, length);
                                            total += length;
                                            if (total > bodyMaxSize)
                                                throw new HttpErrorException(HttpStatusCode.RequestEntityTooLarge, "La taille des données soumises dépasse la capacité du serveur");
                                        }
                                    } while (length > 0);

                                    memStr.Seek(0, SeekOrigin.Begin);
                                    // For debug logs, lines are read until about 5000 characters
                                    // with a reader that leaves the buffer open. The buffer is
                                    // then rewound, so deserialization starts from the beginning.
                                    if (tt.Logs?.DebugMode ?? false)
                                    {
                                        var sb = new StringBuilder();
                                        using (var reader = new StreamReader(memStr, System.Text.Encoding.UTF8, true, 4096, true))
                                        {
                                            while (!reader.EndOfStream && sb.Length < 5000)
                                            {
                                                sb.Append(reader.ReadLine() + "\n");
                                            }
                                            tt.Logs.Debug("API JSON body args : {0} = {1}", param.ParamInfo.Name, FormatString.Trunc(sb.ToString(), 4096, '…') ?? "(null)");
                                        }
                                        memStr.Seek(0, SeekOrigin.Begin);

                                    }
                                    // A Content-Type starting with "application/xml", in any case,
                                    // selects XmlSerializer; anything else is read as JSON.
                                    if (lnk.Request.ContentType.ToLower().StartsWith("application/xml"))
                                        paramValues[pnum] = new XmlSerializer(param.ParamInfo.ParameterType).Deserialize(memStr);
                                    else
                                        paramValues[pnum] = jsonSerializer.Deserialize(new JsonTextReader(new StreamReader(memStr)), param.ParamInfo.ParameterType);
                                }
                            }

                            // When the body yields null, the parameter's DefaultValue is used. The
                            // missing-parameter exception is thrown only when that default is
                            // non-null and its type differs from the parameter type.
                            if(paramValues[pnum] == null)
                            {
                                if (param.ParamInfo.DefaultValue != null && param.ParamInfo.DefaultValue.GetType() != param.ParamInfo.ParameterType)
                                    throw new LException("paramètre '{0}' manquant", param.ParamInfo.Name);
                                else
                                    paramValues[pnum] = param.ParamInfo.DefaultValue;
                            }
                        }
                        else
                        {
                            string valueAsStr = null;
                            switch (param.ParamLocation)
                            {
                                case RestApiParamInfo.ParameterLocation.Query:
                                    // Query values are looked up by the C# parameter name.
                                    valueAsStr = lnk.Request.QueryData[param.ParamInfo.Name];
                                    if (tt.Logs?.DebugMode ?? false)
                                        tt.Logs.Debug("API JSON query args : {0} = {1}", param.ParamInfo.Name, (valueAsStr != null ? FormatString.Trunc(valueAsStr, 4096, '…') : null) ?? "(null)");

                                    break;
                                case RestApiParamInfo.ParameterLocation.Path:
                                    // Path values come from the request segment at PathIndex and
                                    // are URL-decoded, so "a%20b" becomes "a b".
                                    valueAsStr = HttpUtility.UrlDecode(paths[param.PathIndex]);
                                    if (tt.Logs?.DebugMode ?? false)
                                        tt.Logs.Debug("API JSON path args : {0} = {1}", param.ParamInfo.Name, (valueAsStr != null ? FormatString.Trunc(valueAsStr, 4096, '…') : null) ?? "(null)");

                                    break;
                            }

                            if (valueAsStr != null)
                            {
                                if (param.ParamInfo.ParameterType == typeof(string))
                                    paramValues[pnum] = valueAsStr;
                                else
                                {
                                    // conversion à partir de la chaine de caractère utilisée
                                    try
                                    {
                                        // Conversion order: first the TypeConverter prepared at
                                        // registration, such as "42" to int or "true" to bool.
                                        // Next, XML when the text starts with "<?xml", and
                                        // otherwise JSON, so a complex query value is passed like
                                        // {"a":1}. Any failure is rethrown naming the value, the
                                        // parameter and the expected type, and the catch below
                                        // turns it into an error response.
                                        var converter = param.ParamConverter;
                                        if (converter != null)
                                        {
                                            paramValues[pnum] = converter.ConvertFromString(valueAsStr);
                                        }
                                        else
                                        {
                                            using (var otr = new StringReader(valueAsStr))
                                            {
                                                if (valueAsStr.StartsWith("<?xml"))
                                                    paramValues[pnum] = new XmlSerializer(param.ParamInfo.ParameterType).Deserialize(otr);
                                                else
                                                    paramValues[pnum] = jsonSerializer.Deserialize(new JsonTextReader(otr), param.ParamInfo.ParameterType);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new LException(ex, "{0} n'est pas une valeur correcte pour le paramètre {1}, le type attendu est {2}", valueAsStr, param.ParamInfo.Name, param.ParamInfo.ParameterType.Name);
                                    }
                                }
                            }
                            else
                            {
                                // A missing query or path value follows the same default rule as a
                                // null body.
                                if (param.ParamInfo.DefaultValue != null && param.ParamInfo.DefaultValue.GetType() != param.ParamInfo.ParameterType)
                                    throw new LException("paramètre '{0}' manquant", param.ParamInfo.Name);
                                else
                                    paramValues[pnum] = param.ParamInfo.DefaultValue;
                            }
                        }

                        // A session-typed parameter still null after binding means no session
                        // could be supplied, and the call is refused with 403 before the method
                        // runs.
                        if (paramValues[pnum] == null && typeof(WebSession).IsAssignableFrom(param.ParamInfo.ParameterType))
                        {
                            ConfigureResponse(lnk, HttpStatusCode.Forbidden, dataEncoding, new RestApiError("Vous ne disposez pas des autorisations suffisantes pour accéder à cette ressource"));
                            return;
                        }
                    }

                    pnum++;
                }

                // The content type is set before invocation, so the method can still change it
                // through an injected HttpResponse; Stream results are sent with whatever value it
                // has afterwards.
                lnk.ContentType = resource.ResponseContentType;

                // The usage counter is keyed "api_<declaring type full name>.<method name>".
                MetricsManager.App.AddUsage($"api_{resource.Method.DeclaringType.FullName}.{resource.Method.Name}", true);

                var retCode = resource.Method.ReturnType;
                // void and non-generic Task methods produce no body here; whatever they wrote
                // through an injected HttpResponse is the response.
                if (retCode == typeof(Task) || retCode == typeof(void))
                {
                    if (retCode == typeof(Task))
                        await ((Task)resource.Method.Invoke(resource.ApiInstance, paramValues));
                    else
                        resource.Method.Invoke(resource.ApiInstance, paramValues);
                }
                else
                {
                    object data = null;
                    // A Task<T> is awaited, then its Result is read through the cached getter.
                    if (retCode.BaseType == typeof(Task))
                    {
                        var ret = (Task)resource.Method.Invoke(resource.ApiInstance, paramValues);
                        await ret;
                        data = resource.AsyncResultGetter.GetValue(ret);

                    }
                    else
                        data = resource.Method.Invoke(resource.ApiInstance, paramValues);

                    // An IRestApiResult writes its own status and body, and a Stream is streamed
                    // with the current content type and status. Any other value, null included, is
                    // serialized in the negotiated encoding, with the response code the method
                    // left in lnk.ResponseCode.
                    if (data is IRestApiResult result)
                    {
                        result.ConfigureResponse(lnk);
                    }
                    else if (data is Stream resultStr)
                    {
                        lnk.ConfigureResponseStream(resultStr, lnk.ContentType, lnk.ResponseCode, true);
                    }
                    else
                        ConfigureResponse(lnk, lnk.ResponseCode, dataEncoding, data);


                }
            }
            catch (Exception ex)
            {
                // Reflection wraps exceptions thrown by the invoked method in
                // TargetInvocationException. Unwrapping it once gives the method's own exception
                // for the error body; ex2, the innermost exception, chooses the status and whether
                // to log.
                if (ex is System.Reflection.TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                var ex2 = ex;
                while (ex2.InnerException != null)
                    ex2 = ex2.InnerException;
                // An HttpErrorException flagged as APIError is an expected refusal and is not
                // logged; any other exception is logged with the request path.
                if (ex2 is not HttpErrorException he || (he != null && !he.APIError))
                    lnk.Request.Logs.Log(LogLevel.Error, "Erreur à l'exécution de l'API {0}", ex, lnk.Request.URI.AbsolutePath);
                // The status is the innermost HttpErrorException's code, 404 for
                // FileNotFoundException, or 500 otherwise; for example, a too-large body gives
                // 413.
                HttpStatusCode code = HttpStatusCode.InternalServerError;
                if (ex2 is HttpErrorException httpEx)
                    code = httpEx.ErrorCode;
                else if (ex2 is FileNotFoundException)
                    code = HttpStatusCode.NotFound;
                ConfigureResponse(lnk, code, dataEncoding, new RestApiError(ex));
            }
            finally
            {
                // nettoyage des objets passés en paramètres
                int pnum = 0;
                // Runs after success, refusal or error. Request-bound IDisposable values,
                // including a Stream body parameter, are disposed, while injected values only get
                // their resolver's cleanup callback. Slots never reached stay null and are
                // skipped.
                foreach (var paramVal in paramValues)
                {
                    if (paramCleans[pnum])
                    {
                        if (paramVal is IDisposable disp)
                            disp.Dispose();
                    }

                    if (argsCleanup[pnum] != null)
                        argsCleanup[pnum]();


                    pnum++;
                }
            }
        }

    }

    #region Private methods
    /// <summary>
    /// Détermine la méthode HTTP en se fiant au nom de la méthode
    /// </summary>
    public static string GuessActionFromMethodName(MethodInfo methodInfo)
    {
        // Takes the method name's prefix up to the first upper-case letter after the first
        // character. "GetInvoiceById" gives "Get", hence "GET", and "deleteItem" gives "delete",
        // hence "DELETE". "Post", with no later capital, uses the whole name and gives "POST". The
        // prefix is matched case-insensitively against GET, PUT, POST, DELETE and PATCH; any other
        // prefix throws NotSupportedException.
        int split = 1;
        for (; split < methodInfo.Name.Length; split++)
        {
            if (char.IsUpper(methodInfo.Name[split]))
                break;
        }
        var action = methodInfo.Name.Substring(0, split);
        // remplacement par des méthodes uniquement
        switch (action.ToLower())
        {
            case "get":
                return "GET";
            case "put":
                return "PUT";
            case "post":
                return "POST";
            case "delete":
                return "DELETE";
            case "patch":
                return "PATCH";
            default: throw new NotSupportedException($"Méthode HTTP {action} inconnu, renommez la méthode {methodInfo.DeclaringType.FullName}.{methodInfo.Name}");
        }
    }

    /// <summary>
    /// Builds a RestApiResource from a method. The verb comes from its name, the route from
    /// RestApiAttribute.Route or the rest of the name. It also prepares parameter locations and
    /// converters, the session requirement and the needed rights.
    /// </summary>
    private RestApiResource CreateResourceFromMethod(String apiName, String apiPath, MethodInfo method, object apiInstance, NeedSessionOptions? entireApiNeedSessionOptions, RestApiAttribute attr = null)
    {
        if (attr == null)
        {
            attr = method.GetCustomAttribute<RestApiAttribute>();
            if (attr == null)
                throw new Exception("Vous devez indiquer la définition de la méthode !");
        }

        List<CSTRights[]> needsRights = null;
        // Each RestApiRightAttribute that carries rights adds one inner array. Attributes without
        // rights are ignored, so a method with none keeps NeededRights null.
        foreach (var a in method.GetCustomAttributes<RestApiRightAttribute>())
        {
            if (a._Rights != null)
            {
                if (needsRights == null)
                    needsRights = [];
                needsRights.Add(a._Rights);
            }
        }

        string action = GuessActionFromMethodName(method);

        // recherche action existante
        String actionId = method.Name.Substring(action.Length);
        // The verb prefix is removed, and an "Async" suffix only for Task-returning methods.
        // "GetInvoicesAsync" returning Task<T> gives "Invoices", while a synchronous
        // "GetDataAsync" keeps "DataAsync".
        if (actionId.EndsWith("Async"))
        {
            if (method.ReturnType == typeof(Task) || method.ReturnType.BaseType == typeof(Task))
                actionId = actionId.Substring(0, actionId.Length - 5);
        }

        // With apiPath "api/Billing/Invoices" and no Route, "GetLines" maps to
        // "api/Billing/Invoices/Lines". A Route is appended instead when set and may contain
        // "{name}" segments, which bind to parameters of the same name.
        var path = apiPath + (apiPath != "" ? "/" : "") + (attr.Route != null ? attr.Route : actionId);
        var pathParts = path.TrimStart('/').Split('/'); // rang dans URI.AbsolutePath, qui commence par « / » // rang dans URI.AbsolutePath, qui commence par « / »

        // extrait la liste des paramètres
        var parameters = new List<RestApiParamInfo>();
        foreach (var param in method.GetParameters())
        {
            var pinfo = new RestApiParamInfo(param);

            if (param.ParameterType != typeof(string))
            {
                // A TypeConverter is kept only if it can convert from string; other types are left
                // to XML or JSON parsing at call time.
                pinfo.ParamConverter = TypeDescriptor.GetConverter(param.ParameterType);
                if (!pinfo.ParamConverter.CanConvertFrom(typeof(string)))
                    pinfo.ParamConverter = null;
            }

            // le paramètre est présent partout
            pinfo.ParamLocation = RestApiParamInfo.ParameterLocation.Query;
            // A parameter named in the route as "/{name}" is read from the path. For the route
            // "api/Billing/Invoices/{id}", pathParts is api, Billing, Invoices, {id}, and
            // PathIndex gains four. That lines up with index 4 of "/api/Billing/Invoices/42" split
            // on '/', whose element 0 is empty.
            if (path.Contains("/{" + param.Name + "}"))
            {
                pinfo.ParamLocation = RestApiParamInfo.ParameterLocation.Path;
                foreach (var ap in pathParts)
                {
                    pinfo.PathIndex++;
                    if (ap == "{" + param.Name + "}")
                        break;
                }
            }
            else
            {
                // Otherwise a RestApiParamAttribute with Body location moves the parameter to the
                // body; everything else is read from the query string.
                var pattr = param.GetCustomAttribute<RestApiParamAttribute>();
                if (pattr != null)
                {
                    if (pattr.Location == ParamLocation.Body)
                        pinfo.ParamLocation = RestApiParamInfo.ParameterLocation.Body;
                }
            }
            parameters.Add(pinfo);
        }

        var sessionAttr = method.GetCustomAttribute<RestApiNeedSessionAttribute>();
        // A method-level RestApiNeedSessionAttribute overrides the type-level one. With neither,
        // any parameter whose type derives from HttpSession makes a session required, and the
        // final fallback is Never.
        var needSessionOpt = (sessionAttr == null ? entireApiNeedSessionOptions : sessionAttr.Options);

        if (needSessionOpt == null)
        {
            foreach (var param in parameters)
            {
                if (param.ParamInfo.ParameterType.IsSubclassOf(typeof(HttpSession)))
                {
                    needSessionOpt = NeedSessionOptions.Yes;
                }
            }
        }

        // installe la resource
        return new RestApiResource
        {
            ApiName = apiName,
            Path = path,
            HttpMethod = action,
            Params = [.. parameters],
            Method = method,
            ApiInstance = apiInstance,
            Attr = attr,
            NeedSessionOptions = needSessionOpt ?? NeedSessionOptions.Never,
            NeededRights = needsRights?.ToArray(),
            ResponseContentType = attr.ContentType ?? "application/octet-stream",
        };
    }

    #endregion
}
