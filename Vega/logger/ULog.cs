using System;
using System.Collections.Generic;

namespace logger
{
	/// <summary>
	/// Journal d'une opération, écrit sur la trace
	/// </summary>
	public class ULog
	{
		private static readonly ULog _AppLog = new ULog();
		private readonly List<string> _Lignes = new List<string>();
		private int _Avertissements;
		private bool _GarderLignes;

		public ULog()
		{
		}

		private ULog(string Nom, bool DebugMode, bool GarderLignes)
		{
			this.Nom = Nom;
			this.DebugMode = DebugMode;
			_GarderLignes = GarderLignes;
		}

		/// <summary>
		/// Journal de l'application
		/// </summary>
		public static ULog AppLog { get { return _AppLog; } }

		/// <summary>
		/// Mode de mise au point : les messages de débogage sont écrits (variable d'environnement VEGA_DEBUG=1)
		/// </summary>
		public bool DebugMode { get; set; } = Environment.GetEnvironmentVariable("VEGA_DEBUG") == "1";

		/// <summary>
		/// Nom de l'opération journalisée (vide pour le journal de l'application)
		/// </summary>
		public string Nom { get; private set; } = "";

		/// <summary>
		/// Les lignes gardées par un journal d'opération qui les garde
		/// </summary>
		public IList<string> Lignes { get { return _Lignes; } }

		/// <summary>
		/// Garder les informations, les avertissements ; écrire aussi sur la trace
		/// </summary>
		public bool GarderInfos { get; set; } = true;
		public bool GarderAvertissements { get; set; } = true;
		public bool Trace { get; set; } = true;

		/// <summary>
		/// Vrai dès qu'une erreur est écrite
		/// </summary>
		public bool HasErrors { get; private set; }
		public bool HasWarning { get { return _Avertissements > 0; } }

		public void Debug(string Format, params object[] Args)
		{
			if (DebugMode)
				Ecrire("Debug", Args.Length > 0 ? string.Format(Format, Args) : Format);
		}

		public void Info(string Texte)
		{
			if (GarderInfos)
				Ecrire("Info", Texte);
		}

		public void Warning(string Format, params object[] Args)
		{
			Ecrire("Avertissement", Args.Length > 0 ? string.Format(Format, Args) : Format);
		}

		public void Warning(Exception Ex)
		{
			Ecrire("Avertissement", DebugMode ? Ex.ToString() : Ex.GetType().Name + " : " + Ex.Message);
		}

		public void Warning(Exception Ex, string Texte)
		{
			Ecrire("Avertissement", Texte + " : " + Ex.Message);
		}

		public void Error(Exception Ex)
		{
			Ecrire("Erreur", Ex.ToString());
		}

		public void Error(Exception Ex, string Texte)
		{
			Ecrire("Erreur", Texte + " : " + Ex);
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
		/// Journal d'une opération, dont les messages sur la trace sont préfixés de son nom
		/// </summary>
		/// <param name="GarderLignes">Le journal garde ses lignes (Lignes), pour les montrer à la fin de l'opération</param>
		public ULog CreateLogOperation(string Nom, bool GarderLignes = false)
		{
			return new ULog(this.Nom == "" ? Nom : this.Nom + "/" + Nom, DebugMode, GarderLignes);
		}

		private void Ecrire(string Niveau, string Texte)
		{
			if (Niveau == "Erreur")
				HasErrors = true;
			if (Niveau == "Avertissement")
			{
				_Avertissements++;
				if (!GarderAvertissements)
					return;
			}
			string ligne = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, Niveau, Texte);
			if (_GarderLignes)
				lock (_Lignes)
					_Lignes.Add(ligne);
			if (Trace)
				System.Diagnostics.Trace.WriteLine(Nom == "" ? ligne : string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] ({2}) {3}", DateTime.Now, Niveau, Nom, Texte));
		}
	}
}
