using System;
using System.Diagnostics;

namespace logger
{
	/// <summary>
	/// Journal d'une opération, écrit sur la trace
	/// </summary>
	public class ULog
	{
		private static readonly ULog _AppLog = new ULog();
		private readonly string _Operation;

		public ULog()
		{
		}

		private ULog(string Operation, bool DebugMode)
		{
			_Operation = Operation;
			this.DebugMode = DebugMode;
		}

		/// <summary>
		/// Journal de l'application
		/// </summary>
		public static ULog AppLog { get { return _AppLog; } }

		/// <summary>
		/// Mode de mise au point : les messages de débogage sont écrits (variable d'environnement VEGA_DEBUG=1)
		/// </summary>
		public bool DebugMode { get; set; } = Environment.GetEnvironmentVariable("VEGA_DEBUG") == "1";

		public void Debug(string Format, params object[] Args)
		{
			if (DebugMode)
				Ecrire("Debug", Args.Length > 0 ? string.Format(Format, Args) : Format);
		}

		public void Warning(string Format, params object[] Args)
		{
			Ecrire("Avertissement", Args.Length > 0 ? string.Format(Format, Args) : Format);
		}

		public void Warning(Exception Ex, string Texte)
		{
			Ecrire("Avertissement", Texte + " : " + Ex.Message);
		}

		/// <summary>
		/// Écrit le message et l'erreur qui l'accompagne
		/// </summary>
		public void Log(LogLevel Niveau, string Format, Exception Ex, params object[] Args)
		{
			string texte = Args.Length > 0 ? string.Format(Format, Args) : Format;
			Ecrire(Niveau == LogLevel.Error ? "Erreur" : "Avertissement", Ex == null ? texte : texte + " : " + Ex);
		}

		/// <summary>
		/// Journal d'une opération, dont les messages sont préfixés de son nom
		/// </summary>
		public ULog CreateLogOperation(string Nom)
		{
			return new ULog(_Operation == null ? Nom : _Operation + "/" + Nom, DebugMode);
		}

		private void Ecrire(string Niveau, string Texte)
		{
			if (_Operation != null)
				Texte = "(" + _Operation + ") " + Texte;
			Trace.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, Niveau, Texte));
		}
	}
}
