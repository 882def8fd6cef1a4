using System;
using System.Linq;
using Listes;

namespace Browse
{
	/// <summary>
	/// Mises en forme type des colonnes de liste (téléphones, pays)
	/// </summary>
	public static class AutoFormat
	{
		/// <summary>
		/// Impose la mise en forme à la colonne
		/// </summary>
		/// <param name="Colonne">Colonne mise en forme</param>
		/// <param name="Type">Mise en forme</param>
		/// <param name="Alias">Alias de la table de la colonne dans la requête de la liste</param>
		public static void ForceFormat(BColumnHeader Colonne, FormatHeaderType Type, params string[] Alias)
		{
			switch (Type)
			{
				case FormatHeaderType.MONETAIRE:
					Colonne.FormatAuto = Montant;
					break;
				case FormatHeaderType.FirstLetterUpperMonoEspace:
					var colonne = Colonne as BrowseColumnHeader;
					if (colonne != null && Alias.Length > 0)
					{
						if (string.IsNullOrEmpty(colonne.ChampSQL))
							colonne.ChampSQL = Alias[0] + ".nom";
						colonne.ChampTri = Alias[0] + ".ordre, " + Alias[0] + ".nom";
					}
					Colonne.FormatAuto = v =>
					{
						string s = string.Join(" ", Texte(v).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
						return s.Length == 0 ? s : char.ToUpper(s[0]) + s.Substring(1);
					};
					break;
				case FormatHeaderType.NomPays:
					Colonne.FormatAuto = NomPays;
					break;
				case FormatHeaderType.Tel1NoSpace:
				case FormatHeaderType.Tel2NoSpace:
				case FormatHeaderType.Tel3NoSpace:
				case FormatHeaderType.FaxNoSpace:
					Colonne.FormatAuto = v => new string(Texte(v).Where(c => !char.IsWhiteSpace(c) && c != '.').ToArray());
					break;
				case FormatHeaderType.fhtPointage:
				case FormatHeaderType.fhtlibre:
					Colonne.FormatAuto = Texte;
					break;
				case FormatHeaderType.date:
					Colonne.FormatAuto = v => v is DateTime ? ((DateTime)v).ToString("dd/MM/yyyy") : Texte(v);
					break;
				case FormatHeaderType.FIRST:
					var magasin = Colonne as BrowseColumnHeader;
					if (magasin != null)
						magasin.ChampSQL = string.Join(", ", RepCommon.ProcedureFormatage.ChampsMagasin.Select(c => Alias[0] + "." + c));
					break;
				default:
					Colonne.FormatAuto = Telephone;
					break;
			}
		}

		private static string Texte(object Valeur)
		{
			return Valeur == null || Valeur is DBNull ? "" : Convert.ToString(Valeur);
		}

		/// <summary>
		/// "01 23 45 67 89" : les chiffres par paires ; un numéro qui n'est pas fait que de chiffres reste tel quel
		/// </summary>
		public static string Telephone(object Valeur)
		{
			string s = Texte(Valeur).Replace(" ", "").Replace(".", "");
			if (s.Length == 0 || !s.All(char.IsDigit))
				return Texte(Valeur);
			var paires = new System.Collections.Generic.List<string>();
			if (s.Length % 2 == 1)
				paires.Add(s.Substring(0, 1));
			for (int i = s.Length % 2; i < s.Length; i += 2)
				paires.Add(s.Substring(i, 2));
			return string.Join(" ", paires);
		}

		/// <summary>
		/// "1 234,50" : un nombre à deux décimales ; une valeur qui n'est pas un nombre reste telle quelle
		/// </summary>
		private static string Montant(object Valeur)
		{
			return Valeur is decimal || Valeur is double || Valeur is float || Valeur is int || Valeur is long || Valeur is short
				? Convert.ToDecimal(Valeur).ToString("N2") : Texte(Valeur);
		}

		private static string NomPays(object Valeur)
		{
			var pays = Valeur as object[];
			if (pays == null)
				return Texte(Valeur);
			string province = pays.Length > 1 ? Texte(pays[1]) : "";
			return Texte(pays[0]) + (province == "" ? "" : " (" + province + ")");
		}
	}
}
