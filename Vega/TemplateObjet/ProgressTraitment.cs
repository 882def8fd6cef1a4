using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using LoadResources;
using logger;

namespace TemplateObjet
{
	/// <summary>
	/// Traitement en cours : porte son journal, la pile des étapes en cours et l'identifiant
	/// qui désigne son propriétaire auprès des ressources partagées (connexions SQL).
	/// </summary>
	public class ProgressTraitment : IDisposable
	{
		private static long _DernierId = 0;
		private readonly ProgressTraitment _Parent;
		private readonly List<string> _Etapes = new List<string>();

		/// <summary>
		/// Crée un traitement
		/// </summary>
		/// <param name="Titre">Titre du traitement, peut être null</param>
		/// <param name="Parent">Traitement englobant, peut être null</param>
		/// <param name="Logs">Journal à utiliser, sinon celui du parent ou de l'application</param>
		public ProgressTraitment(LString Titre, ProgressTraitment Parent, ULog Logs)
		{
			ID = (ulong)Interlocked.Increment(ref _DernierId);
			this.Titre = Titre;
			_Parent = Parent;
			this.Logs = Logs ?? (Parent != null ? Parent.Logs : ULog.AppLog);
		}

		/// <summary>
		/// Crée un traitement sans titre, sans parent, sur le journal de l'application
		/// </summary>
		public ProgressTraitment() : this(null, null, null)
		{
		}

		/// <summary>
		/// Identifiant unique du traitement
		/// </summary>
		public ulong ID { get; private set; }

		public LString Titre { get; private set; }

		private readonly ProgressStats _Stats = new ProgressStats();

		/// <summary>
		/// Avancement du traitement
		/// </summary>
		public ProgressStats Stats { get { return _Stats; } }

		/// <summary>
		/// Journal du traitement
		/// </summary>
		public ULog Logs { get; private set; }

		/// <summary>
		/// Jeton d'annulation : aucun traitement de cette version ne s'annule
		/// </summary>
		public CancellationToken CancellationToken { get { return CancellationToken.None; } }

		/// <summary>
		/// Déclare une étape du traitement, terminée par Dispose du résultat
		/// </summary>
		public IDisposable Doing(string Texte, params object[] Args)
		{
			string etape = Args.Length > 0 ? string.Format(Texte, Args) : Texte;
			lock (_Etapes)
				_Etapes.Add(etape);
			return new Etape(this, etape);
		}

		/// <summary>
		/// Les étapes en cours, des plus anciennes (traitements parents compris) aux plus récentes
		/// </summary>
		public IEnumerable<object> DumpProcessLog()
		{
			var res = new List<object>();
			if (_Parent != null)
				res.AddRange(_Parent.DumpProcessLog());
			if (Titre != null)
				res.Add(Titre);
			lock (_Etapes)
				res.AddRange(_Etapes);
			return res;
		}

		/// <summary>
		/// Lève une CancelException si le traitement a été annulé
		/// </summary>
		public void CancelCheck()
		{
			if (CancellationToken.IsCancellationRequested)
				throw new CancelException(false);
		}

		/// <summary>
		/// Entre dans le moniteur de l'objet en restant attentif à l'annulation
		/// </summary>
		/// <param name="SyncObj">Objet de synchronisation</param>
		/// <param name="TimeOut">Attente maximale en millisecondes, -1 pour sans limite</param>
		/// <returns>false si le délai est dépassé</returns>
		public bool CancelableEnterMonitor(object SyncObj, int TimeOut)
		{
			var chrono = Stopwatch.StartNew();
			while (true)
			{
				CancelCheck();
				int attente = TimeOut == -1 ? 100 : (int)Math.Min(100, Math.Max(0, TimeOut - chrono.ElapsedMilliseconds));
				if (Monitor.TryEnter(SyncObj, attente))
					return true;
				if (TimeOut != -1 && chrono.ElapsedMilliseconds >= TimeOut)
					return false;
			}
		}

		public virtual void Dispose()
		{
		}

		private class Etape : IDisposable
		{
			private readonly ProgressTraitment _Traitment;
			private readonly string _Texte;

			public Etape(ProgressTraitment Traitment, string Texte)
			{
				_Traitment = Traitment;
				_Texte = Texte;
			}

			public void Dispose()
			{
				lock (_Traitment._Etapes)
					_Traitment._Etapes.Remove(_Texte);
			}
		}
	}

	/// <summary>
	/// Avancement d'un traitement, transmis à sa procédure
	/// </summary>
	public class ProgressStats
	{
		/// <summary>
		/// L'étape atteinte et le nombre d'étapes
		/// </summary>
		public int Etape { get; private set; }
		public int Total { get; private set; }

		public void ChangeToStep(int Etape, int Total)
		{
			this.Etape = Etape;
			this.Total = Total;
		}
		private readonly List<ProgressStep> _Steps = new List<ProgressStep>();

		/// <summary>
		/// Les étapes annoncées
		/// </summary>
		public IList<ProgressStep> Steps { get { return _Steps; } }

		public void AddStep(ProgressStep Step)
		{
			_Steps.Add(Step);
		}
	}

	/// <summary>
	/// Étape annoncée d'un traitement
	/// </summary>
	public class ProgressStep
	{
		/// <param name="Annulable">L'utilisateur peut arrêter l'étape</param>
		public ProgressStep(string Title, string Description, bool Annulable)
		{
			this.Title = Title;
			this.Description = Description;
			this.Annulable = Annulable;
		}

		public string Title { get; private set; }
		public string Description { get; private set; }
		public bool Annulable { get; private set; }
	}

	/// <summary>
	/// Exception levée par un traitement annulé
	/// </summary>
	public class CancelException : Exception
	{
		/// <param name="Silencieuse">L'annulation vient de l'utilisateur et n'est pas une erreur à afficher</param>
		public CancelException(bool Silencieuse) : base(LoadPack.Translate("Traitement annulé"))
		{
			this.Silencieuse = Silencieuse;
		}

		public bool Silencieuse { get; private set; }
	}
}
