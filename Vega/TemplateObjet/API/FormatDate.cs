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
		/// L'âge en années révolues à la date du jour d'une personne née le jour, le mois et l'année donnés ;
		/// un jour ou un mois à 0 compte pour le premier, 0 sans année de naissance
		/// </summary>
		public static int CalculAge(int Jour, int Mois, int Annee)
		{
			DateTime aujourdhui = DateTime.Today;
			if (Annee <= 0 || Annee > aujourdhui.Year)
				return 0;
			Mois = Math.Min(Math.Max(Mois, 1), 12);
			Jour = Math.Min(Math.Max(Jour, 1), DateTime.DaysInMonth(Annee, Mois));
			int age = aujourdhui.Year - Annee;
			return aujourdhui < new DateTime(Annee, Mois, Jour).AddYears(age) ? age - 1 : age;
		}

		/// <summary>
		/// Lit une date écrite jj/mm/aaaa, aaaammjj ou aaaa-mm-jj, avec ou sans heure
		/// </summary>
		public static DateTime GetDate(string Texte)
		{
			return DateTime.ParseExact(Texte.Trim(), _Formats, CultureInfo.InvariantCulture, DateTimeStyles.None);
		}
	}
}
