using System;
using System.Globalization;
using System.Resources;

namespace LoadResources
{
	/// <summary>
	/// Accès aux textes de l'application : le français est la langue de référence, les messages numérotés
	/// (150994945...) et les erreurs nommées sont dans la ressource Messages.
	/// </summary>
	public static class LoadPack
	{
		private static readonly ResourceManager _Messages = new ResourceManager("Vega.LoadResources.Messages", typeof(LoadPack).Assembly);

		/// <summary>
		/// Nom du produit
		/// </summary>
		public static string ProductName { get { return "VEGA"; } }

		/// <summary>
		/// Version du produit : celle de l'assembly Vega
		/// </summary>
		public static Version ProductVersion { get { return typeof(LoadPack).Assembly.GetName().Version; } }

		/// <summary>
		/// Culture des textes et des nombres de l'application
		/// </summary>
		public static CultureInfo CurrentCulture { get { return CultureInfo.CurrentCulture; } }

		/// <summary>
		/// Retourne la traduction du texte, c'est-à-dire le texte français lui-même
		/// </summary>
		public static string Translate(string Texte)
		{
			return Texte;
		}

		/// <summary>
		/// Traduit le format puis le remplit avec les arguments
		/// </summary>
		public static string StringFormat(string Format, params object[] Args)
		{
			return string.Format(Translate(Format), Args);
		}

		/// <summary>
		/// Traduit le format puis le remplit avec les arguments, dans la culture donnée
		/// </summary>
		public static string StringLangFormat(CultureInfo Culture, string Format, params object[] Args)
		{
			return string.Format(Culture, Translate(Format), Args);
		}

		/// <summary>
		/// Retourne le texte du message numéroté de la ressource
		/// </summary>
		public static string Message(int IdMessage)
		{
			return Message(IdMessage.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Retourne le texte du message nommé de la ressource, ou son nom s'il n'existe pas
		/// </summary>
		public static string Message(string Cle)
		{
			return _Messages.GetString(Cle, CultureInfo.InvariantCulture) ?? Cle;
		}
	}
}
