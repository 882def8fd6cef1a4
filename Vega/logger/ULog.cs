using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace logger
{
	/// <summary>
	/// Journal d'une opération : garde ses lignes en mémoire et les recopie sur la trace
	/// </summary>
	public class ULog
	{
		private static readonly ULog _AppLog = new ULog();
		private readonly List<string> _Lignes = new List<string>();

		/// <summary>
		/// Journal de l'application
		/// </summary>
		public static ULog AppLog { get { return _AppLog; } }

		/// <summary>
		/// Mode de mise au point : les messages de débogage sont gardés (variable d'environnement VEGA_DEBUG)
		/// </summary>
		public bool DebugMode { get; set; } = Environment.GetEnvironmentVariable("VEGA_DEBUG") == "1";

		/// <summary>
		/// Les lignes écrites dans le journal
		/// </summary>
		public IList<string> Lignes { get { lock (_Lignes) return _Lignes.ToArray(); } }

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

		private void Ecrire(string Niveau, string Texte)
		{
			string ligne = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, Niveau, Texte);
			lock (_Lignes)
				_Lignes.Add(ligne);
			Trace.WriteLine(ligne);
		}
	}
}
