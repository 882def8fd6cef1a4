using System;
using System.Data.Common;
using LoadResources;

namespace RepCommon
{
	/// <summary>
	/// Erreurs connues de l'application
	/// </summary>
	public enum UErrIds
	{
		UE_NoBaseConnection = 1,
		UE_BaseUrlUndefined = 2,
		UE_BadBaseConnection = 3,
	}

	/// <summary>
	/// Exception portant une erreur connue de l'application
	/// </summary>
	public class UEG_Exception : Exception
	{
		public UEG_Exception(UErrIds Id) : this(null, Id)
		{
		}

		public UEG_Exception(Exception Inner, UErrIds Id, params object[] Args)
			: base(string.Format(LoadPack.Message(Id.ToString()), Args), Inner)
		{
			UError = new logger.UEG_Error((int)Id, Message);
		}

		/// <summary>
		/// Erreur connue par son numéro de message
		/// </summary>
		public UEG_Exception(int IdMessage) : base(LoadPack.Message(IdMessage))
		{
			UError = new logger.UEG_Error(IdMessage, Message);
		}

		/// <summary>
		/// Erreur connue par son numéro de message, complété des valeurs
		/// </summary>
		public UEG_Exception(int IdMessage, params object[] Valeurs) : base(string.Format(LoadPack.Message(IdMessage), Valeurs))
		{
			UError = new logger.UEG_Error(IdMessage, Message);
		}

		public logger.UEG_Error UError { get; private set; }
		/// Erreur d'un échange avec le réplicateur
		/// </summary>
		public UEG_Exception(CST_ERROR Id) : base(LoadPack.Message(Id.ToString()))
		{
			UError = new logger.UEG_Error((int)Id, Message);
		}

		/// <summary>
		/// Retourne la première erreur de base de données de la chaîne des exceptions, ou null
		/// </summary>
		public static DbException ContainsDbError(Exception e)
		{
			for (var ex = e; ex != null; ex = ex.InnerException)
				if (ex is DbException)
					return (DbException)ex;
			return null;
		}
	}
}
