using System;
using System.Collections.Generic;
using System.Linq;

namespace IOLicence
{
	/// <summary>
	/// Ensemble de droits (CSTRights) d'un profil ou d'un groupe. Il s'écrit par les noms de ses droits
	/// séparés par des virgules ; "*" les donne tous.
	/// </summary>
	public class Rights
	{
		private readonly long _Masque;
		private readonly bool _Tous;

		public Rights(long Masque, bool Tous = false)
		{
			_Masque = Masque;
			_Tous = Tous;
		}

		/// <summary>
		/// Tous les droits
		/// </summary>
		public static readonly Rights Tous = new Rights(0, true);

		/// <summary>
		/// Les droits distincts qu'un profil peut recevoir (un bit chacun)
		/// </summary>
		public static IEnumerable<CSTRights> Disponibles
		{
			get { return Enum.GetValues(typeof(CSTRights)).Cast<CSTRights>().Where(d => d > 0 && ((long)d & ((long)d - 1)) == 0).Distinct(); }
		}

		/// <summary>
		/// Le nom du droit : le premier déclaré pour sa valeur
		/// </summary>
		public static string Nom(CSTRights Droit)
		{
			return typeof(CSTRights).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
									.First(f => (CSTRights)f.GetValue(null) == Droit).Name;
		}

		/// <summary>
		/// Lit des droits écrits par ToString
		/// </summary>
		/// <param name="Strict">Un nom inconnu est une erreur ; sinon il est ignoré</param>
		public static Rights FromString(string rights, bool Strict)
		{
			if ((rights ?? "").Trim() == "*")
				return Tous;
			long masque = 0;
			foreach (string nom in (rights ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				CSTRights d;
				if (Enum.TryParse(nom.Trim(), out d))
					masque |= (long)d;
				else if (Strict)
					throw new FormatException(string.Format(LoadResources.LoadPack.Translate("Droit inconnu : {0}"), nom));
			}
			return new Rights(masque);
		}

		/// <summary>
		/// Détient-il tous les droits indiqués ?
		/// </summary>
		public bool ContainsAll(CSTRights Droits)
		{
			return _Tous || (_Masque & (long)Droits) == (long)Droits;
		}

		/// <summary>
		/// Réunion des deux ensembles
		/// </summary>
		public Rights Union(Rights Autres)
		{
			return Autres == null ? this : new Rights(_Masque | Autres._Masque, _Tous || Autres._Tous);
		}

		public override string ToString()
		{
			return _Tous ? "*" : string.Join(",", Disponibles.Where(d => ContainsAll(d)).Select(Nom));
		}
	}
}
