// Sous net48, l'espace System.Web (importé pour HttpUtility) a aussi ses classes HttpRequest et HttpResponse :
// dans cet assembly, ces noms désignent celles du serveur embarqué.
global using HttpRequest = EmbeddedHttpServer.Core.HttpRequest;
global using HttpResponse = EmbeddedHttpServer.Core.HttpResponse;
// Les extensions du pipeline Markdig (UseBootstrap...) appelées par la documentation des API
global using Markdig;
