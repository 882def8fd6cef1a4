using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RepGestionBase;

namespace RepMetier
{
	/// <summary>
	/// Objet métier : une ligne d'une table, chargée, vérifiée, écrite et supprimée par son contexte
	/// </summary>
	public abstract class CMetier
	{
		/// <summary>
		/// Erreur trouvée par CheckData
		/// </summary>
		public class CheckDataEventArgs : EventArgs
		{
			public CheckDataEventArgs(int Erreur)
			{
				this.Erreur = Erreur;
			}

			public int Erreur { get; private set; }

			/// <summary>
			/// Erreurs des bons (MetierBon)
			/// </summary>
			public static class TErreur
			{
				/// <summary>Aucune monnaie</summary>
				public const int MONNAIES = 1;
				/// <summary>Ni montant ni pourcentage</summary>
				public const int VALEURS = 2;
				/// <summary>Montant négatif ou pourcentage au-delà de 100</summary>
				public const int MONTANT = 3;
				/// <summary>Un pourcentage sur un bon qui n'est pas de réduction</summary>
				public const int TYPEBON = 4;
				/// <summary>Aucun libellé</summary>
				public const int LIBELLE = 5;
			}

			/// <summary>
			/// Erreurs communes de CheckData
			/// </summary>
			public static class RetourCheckDataEnum
			{
				/// <summary>Le libellé est vide</summary>
				public const int ERREUR_CONITLIT = 1;
			}
		}

		/// <summary>
		/// Erreurs de CheckData des fiches à libellé et liens facultatifs
		/// </summary>
		public static class CheckDataError
		{
			public const int LibelleRequired = 1, GrilleTailleNotFound = 2, EtiquetteNotFound = 3, SaisonNotFound = 4, TVANotFound = 5;
		}

		/// <summary>
		/// Erreurs de CheckData des fiches à libellé
		/// </summary>
		public static class CheckDataErrorType
		{
			public const int ZeroLibelle = 1;
		}

		/// <summary>
		/// Erreurs de CheckData des fiches datées
		/// </summary>
		public enum DataErreur
		{
			LibelleVide = 1,
			DateVide = 2,
			/// <summary>Une valeur dépasse celle qui doit la suivre</summary>
			ValeurChampSupérieur = 3,
		}

		/// <summary>
		/// Contexte dans lequel un objet vient d'être chargé (null pour un nouvel objet)
		/// </summary>
		public class ContexteMetierForLoadEventArgs : EventArgs
		{
			public ContexteMetierForLoadEventArgs(ContexteMetier Contexte)
			{
				this.Contexte = Contexte;
			}

			public ContexteMetier Contexte { get; private set; }
		}

		private readonly string _Table;
		private readonly string _ChampCle;
		private Dictionary<string, object> _Valeurs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private HashSet<string> _Modifies = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private object _Cle;

		/// <param name="Table">Table de l'objet</param>
		/// <param name="ChampCle">Sa clé, remplie par la base à la création</param>
		protected CMetier(string Table, string ChampCle)
		{
			_Table = Table;
			_ChampCle = ChampCle;
		}

		/// <summary>
		/// L'objet n'existe pas encore en base
		/// </summary>
		public bool IsCreation()
		{
			return _Cle == null;
		}

		/// <summary>
		/// La clé de l'objet, null en création
		/// </summary>
		public object Reference { get { return _Cle; } }

		/// <summary>
		/// L'objet chargé devient un nouvel objet de mêmes valeurs, à écrire en entier
		/// </summary>
		protected void PreparerClonage()
		{
			_Cle = null;
			_Valeurs.Remove(_ChampCle);
			_Modifies = new HashSet<string>(_Valeurs.Keys, StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// La clé de l'objet, 0 en création
		/// </summary>
		protected long Cle { get { return _Cle == null ? 0 : Convert.ToInt64(_Cle); } }

		/// <summary>
		/// La colonne de la clé
		/// </summary>
		protected string ChampCle { get { return _ChampCle; } }

		/// <summary>
		/// Copie de l'objet, modifiable sans toucher l'original
		/// </summary>
		protected CMetier Copier()
		{
			var res = (CMetier)MemberwiseClone();
			res._Valeurs = new Dictionary<string, object>(_Valeurs, StringComparer.OrdinalIgnoreCase);
			res._Modifies = new HashSet<string>(_Modifies, StringComparer.OrdinalIgnoreCase);
			return res;
		}

		/// <summary>
		/// Copie de l'objet à créer : sans clé, tous ses champs à écrire
		/// </summary>
		protected CMetier Dupliquer()
		{
			CMetier res = Copier();
			res._Valeurs.Remove(_ChampCle);
			res._Cle = null;
			foreach (string champ in res._Valeurs.Keys)
				res._Modifies.Add(champ);
			return res;
		}

		/// <summary>
		/// Recopie les champs d'un objet dans un autre, où ils sont à écrire
		/// </summary>
		protected static void Recopier(CMetier Source, CMetier Destination, params string[] Champs)
		{
			foreach (string champ in Champs)
			{
				object v;
				Source._Valeurs.TryGetValue(champ, out v);
				Destination.Set(champ, v);
			}
		}

		/// <summary>
		/// La ligne de la clé existe dans la table
		/// </summary>
		protected static bool Existe(ContexteMetier ctx, string Table, string ChampCle, long Cle)
		{
			return ctx.Scalaire("SELECT 1 FROM " + Table + " WHERE " + ChampCle + " = @p0", Cle) != null;
		}

		/// <summary>
		/// Charge la ligne de la clé indiquée
		/// </summary>
		protected void Charger(ContexteMetier ctx, string Reference)
		{
			bool trouve = false;
			ctx.Lire("SELECT * FROM " + _Table + " WHERE " + _ChampCle + " = @p0", r =>
			{
				trouve = true;
				Remplir(r);
			}, Convert.ToInt64(Reference, CultureInfo.InvariantCulture));

			if (!trouve)
				throw new KeyNotFoundException(string.Format(LoadResources.LoadPack.Translate("Enregistrement {0} introuvable dans {1}"), Reference, _Table));
		}

		/// <summary>
		/// Prend les valeurs de la ligne lue, qui contient la clé
		/// </summary>
		protected internal void Remplir(System.Data.Common.DbDataReader r)
		{
			for (int i = 0; i < r.FieldCount; i++)
				_Valeurs[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
			_Cle = _Valeurs[_ChampCle];
			_Modifies.Clear();
		}

		/// <summary>
		/// La valeur lue ou donnée du champ, si l'objet le connaît
		/// </summary>
		internal bool Valeur(string Champ, out object Valeur)
		{
			return _Valeurs.TryGetValue(Champ, out Valeur);
		}

		protected T Get<T>(string Champ)
		{
			object v;
			if (!_Valeurs.TryGetValue(Champ, out v) || v == null)
				return typeof(T) == typeof(string) ? (T)(object)"" : default(T);
			Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			return (T)Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// La valeur du champ est renseignée
		/// </summary>
		protected bool IsSet(string Champ)
		{
			object v;
			return _Valeurs.TryGetValue(Champ, out v) && v != null;
		}

		protected void Set(string Champ, object Valeur)
		{
			_Valeurs[Champ] = Valeur;
			_Modifies.Add(Champ);
		}

		/// <summary>
		/// Vérifie l'objet ; chaque erreur est signalée à onError
		/// </summary>
		/// <returns>true si les données sont correctes</returns>
		public bool CheckData(ContexteMetier ctx, EventHandler<CheckDataEventArgs> onError)
		{
			var erreurs = new List<int>();
			Verifier(ctx, erreurs);
			foreach (int e in erreurs)
				if (onError != null)
					onError(this, new CheckDataEventArgs(e));
			return erreurs.Count == 0;
		}

		/// <summary>
		/// Ajoute les erreurs de l'objet à la liste
		/// </summary>
		protected abstract void Verifier(ContexteMetier ctx, List<int> Erreurs);

		/// <summary>
		/// Écrit l'objet : insertion en création, mise à jour des champs modifiés sinon
		/// </summary>
		public virtual void Enregistrer(ContexteMetier ctx)
		{
			var champs = _Modifies.Where(c => !string.Equals(c, _ChampCle, StringComparison.OrdinalIgnoreCase)).ToList();
			object[] valeurs = champs.Select(c => _Valeurs[c]).ToArray();

			if (IsCreation())
			{
				string sql = champs.Count == 0
					? "INSERT INTO " + _Table + " DEFAULT VALUES RETURNING " + _ChampCle
					: "INSERT INTO " + _Table + " (" + string.Join(", ", champs) + ") VALUES (" +
					  string.Join(", ", champs.Select((c, i) => "@p" + i)) + ") RETURNING " + _ChampCle;
				_Cle = ctx.Scalaire(sql, valeurs);
				_Valeurs[_ChampCle] = _Cle;
			}
			else if (champs.Count > 0)
			{
				ctx.Executer("UPDATE " + _Table + " SET " + string.Join(", ", champs.Select((c, i) => c + " = @p" + i)) +
							 " WHERE " + _ChampCle + " = @p" + champs.Count, valeurs.Concat(new[] { _Cle }).ToArray());
			}
			_Modifies.Clear();
		}

		/// <summary>
		/// Supprime l'objet de la base
		/// </summary>
		public virtual void Supprimer(ContexteMetier ctx)
		{
			if (!IsCreation())
				ctx.Executer("DELETE FROM " + _Table + " WHERE " + _ChampCle + " = @p0", _Cle);
		}
	}
}
