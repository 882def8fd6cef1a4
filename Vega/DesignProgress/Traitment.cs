using System;
using System.Runtime.ExceptionServices;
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

		/// <summary>
		/// Lance le traitement pour la fenêtre indiquée ; il s'exécute aussitôt, sur le fil de la fenêtre
		/// </summary>
		/// <param name="Args">Arguments du traitement (aucun n'est lu ici)</param>
		public void BeginExecute(IWin32Window Owner, params object[] Args)
		{
			Execute(Owner as Form);
		}

		/// <summary>
		/// Exécute le traitement pour la fenêtre indiquée
		/// </summary>
		public void Execute(Form Owner)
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

			bool traitee = false;
			if (TraitmentComplete != null)
				TraitmentComplete(this, erreur, ref traitee);

			if ((erreur != null) && !traitee)
				ExceptionDispatchInfo.Capture(erreur).Throw();
		}

		/// <summary>
		/// Lance le traitement pour la fenêtre indiquée ; cette version l'exécute aussitôt
		/// </summary>
		public void BeginExecute(Form Owner)
		{
			Execute(Owner);
		}
	}
}
