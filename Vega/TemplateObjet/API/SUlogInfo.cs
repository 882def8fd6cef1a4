using LoadResources;
using logger;

namespace TemplateObjet.API
{
	/// <summary>
	/// Renvois vers les journaux d'opération
	/// </summary>
	public static class SUlogInfo
	{
		/// <summary>
		/// Le renvoi vers le journal, à joindre à un message de résultat
		/// </summary>
		public static string GetLien(ULog Logs)
		{
			return LoadPack.StringFormat(" [journal {0} : {1} ligne(s){2}]", Logs.Nom, Logs.Lignes.Count, Logs.HasWarning ? LoadPack.Translate(", avec avertissements") : "");
		}
	}
}
