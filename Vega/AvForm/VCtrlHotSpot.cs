using System;
using System.Drawing;
using System.Windows.Forms;
using LoadResources;

namespace AvForm
{
	/// <summary>
	/// Messages des erreurs de saisie propres aux fenêtres
	/// </summary>
	public enum FormErreur
	{
		CodePostal = 150999041,
		CodePostal2 = 150999042,
		CodePostal3 = 150999043,
	}

	/// <summary>
	/// Met en évidence une saisie erronée : le contrôle prend la couleur d'erreur et le focus, et une bulle
	/// donne le message. Le contrôle reprend sa couleur dès qu'il est corrigé.
	/// </summary>
	public class VCtrlHotSpot
	{
		/// <summary>
		/// Couleur d'un contrôle en erreur
		/// </summary>
		public static readonly Color CouleurErreur = Color.MistyRose;

		private readonly Control _Control;
		private readonly Color _Couleur;
		private readonly ToolTip _Bulle = new ToolTip();

		public VCtrlHotSpot(Control Ctrl, int IdMessage) : this(Ctrl, LoadPack.Message(IdMessage))
		{
		}

		/// <summary>
		/// Erreur donnée avec son texte
		/// </summary>
		public VCtrlHotSpot(Control Ctrl, logger.UEG_Error Erreur) : this(Ctrl, Erreur.Message)
		{
		}

		private VCtrlHotSpot(Control Ctrl, string Message)
		{
			_Control = Ctrl;
			this.Message = Message;
			_Couleur = Ctrl.BackColor;
			Ctrl.BackColor = CouleurErreur;
			_Bulle.SetToolTip(Ctrl, Message);
			Ctrl.Focus();
			if (Ctrl.Visible && Ctrl.IsHandleCreated)
				_Bulle.Show(Message, Ctrl, 0, Ctrl.Height, 5000);
			Ctrl.TextChanged += Retablir;
		}

		public VCtrlHotSpot(Control Ctrl, long IdMessage) : this(Ctrl, (int)IdMessage)
		{
		}

		public VCtrlHotSpot(Control Ctrl, HotSpot.HotSpotKey Cle) : this(Ctrl, (int)Cle)
		{
		}

		/// <summary>
		/// Le message affiché
		/// </summary>
		public string Message { get; private set; }

		/// <summary>
		/// Efface l'erreur signalée
		/// </summary>
		public void Close()
		{
			Retablir(_Control, EventArgs.Empty);
		}

		private void Retablir(object sender, EventArgs e)
		{
			_Control.TextChanged -= Retablir;
			_Control.BackColor = _Couleur;
			_Bulle.Dispose();
		}
	}
}
