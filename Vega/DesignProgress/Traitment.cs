using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TemplateObjet;

namespace DesignProgress
{
	/// <summary>
	/// Traitement lancé depuis une fenêtre : exécute sa procédure sous le curseur d'attente,
	/// puis signale sa fin (avec l'erreur éventuelle) à TraitmentComplete.
	/// </summary>
	public class Traitment : ProgressTraitment
	{
		public delegate void TraitmentEventHandler(Traitment Source, ProgressStats Stats);
		public delegate void TraitmentCompleteEventHandler(Traitment Source, Exception Error, ref bool ExceptionHandled);

		/// <summary>
		/// Procédure du traitement
		/// </summary>
		public event TraitmentEventHandler TraitmentProc;

		/// <summary>
		/// Fin du traitement ; une erreur non traitée par l'abonné est relancée
		/// </summary>
		public event TraitmentCompleteEventHandler TraitmentComplete;

		public Traitment() : base(null, null, null)
		{
		}

		public Traitment(string Title) : this()
		{
			this.Title = Title;
		}

		/// <summary>
		/// Titre montré pendant le traitement et sur ses erreurs
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Délai (en secondes) avant de montrer l'avancement
		/// </summary>
		public int QuietTime { get; set; }

		/// <summary>
		/// Donnée confiée au traitement par son lanceur
		/// </summary>
		public object ContextData { get; set; }

		/// <summary>
		/// Les étapes annoncées du traitement
		/// </summary>
		public ProgressStats Stats { get; } = new ProgressStats();

		/// <summary>
		/// Ajoute la procédure du traitement
		/// </summary>
		public Traitment OnDo(Action<Traitment, ProgressStats> Procedure)
		{
			TraitmentProc += (Source, Stats) => Procedure(Source, Stats);
			return this;
		}

		/// <summary>
		/// Ajoute le traitement de la fin
		/// </summary>
		public Traitment OnEnd(TraitmentCompleteEventHandler Fin)
		{
			TraitmentComplete += Fin;
			return this;
		}

		/// <summary>
		/// Lance le traitement pour la fenêtre indiquée ; cette version l'exécute aussitôt, sur le fil de la fenêtre.
		/// Une erreur que TraitmentComplete ne traite pas est montrée à l'utilisateur.
		/// </summary>
		/// <param name="Args">Arguments du traitement (aucun n'est lu ici)</param>
		public void BeginExecute(IWin32Window Owner, params object[] Args)
		{
			bool traitee = false;
			Exception erreur = Executer(ref traitee);
			if (erreur != null && !traitee)
			{
				if (erreur is CancelException && ((CancelException)erreur).Silencieuse)
					return;
				MessageBox.Show(Owner, erreur.Message, Title ?? LoadResources.LoadPack.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Exécute le traitement pour la fenêtre indiquée
		/// </summary>
		public void Execute(Form Owner)
		{
			bool traitee = false;
			Exception erreur = Executer(ref traitee);
			if ((erreur != null) && !traitee)
				ExceptionDispatchInfo.Capture(erreur).Throw();
		}

		private Exception Executer(ref bool traitee)
		{
			Exception erreur = null;
			Cursor curseur = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (TraitmentProc != null)
					TraitmentProc(this, Stats);
			}
			catch (Exception ex)
			{
				erreur = ex;
			}
			finally
			{
				Cursor.Current = curseur;
			}

			if (TraitmentComplete != null)
				TraitmentComplete(this, erreur, ref traitee);
			return erreur;
		}
	}
}
