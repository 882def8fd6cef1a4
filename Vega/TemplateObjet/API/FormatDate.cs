using System;
using System.Globalization;

namespace TemplateObjet.API
{
	/// <summary>
	/// Dates lues et écrites dans les fichiers échangés
	/// </summary>
	public static class FormatDate
	{
		/// <summary>
		/// Jours de la semaine, combinables
		/// </summary>
		[Flags]
		public enum JourBase
		{
			Dimanche = 1,
			Lundi = 2,
			Mardi = 4,
			Mercredi = 8,
			Jeudi = 16,
			Vendredi = 32,
			Samedi = 64,
		}

		private static readonly string[] _Formats = { "dd/MM/yyyy", "yyyyMMdd", "yyyy-MM-dd", "dd/MM/yyyy HH:mm:ss", "yyyyMMddHHmmss", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss" };

		/// <summary>
		/// Lit une date écrite jj/mm/aaaa, aaaammjj ou aaaa-mm-jj, avec ou sans heure
		/// </summary>
		public static DateTime GetDate(string Texte)
		{
			return DateTime.ParseExact(Texte.Trim(), _Formats, CultureInfo.InvariantCulture, DateTimeStyles.None);
		}
	}
}
