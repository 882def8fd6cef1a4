using System;
using System.Windows.Forms;
using IOLicence;
using LoadResources;
using logger;
using Parametre;
using RepMetier.MsgLog;

namespace AvControl
{
	/// <summary>
	/// Verrou d'une saisie protégée par un droit : décoché, ControlVerrouille est en lecture seule. Le cocher
	/// demande le droit Droit (avec confirmation quand l'utilisateur détient Question) si Verification est vrai.
	/// L'usage du droit est tracé dans le journal (UMsgLogCSTRights).
	/// </summary>
	public class VBVerrouNext : CheckBox
	{
		private Control _ControlVerrouille;

		public VBVerrouNext()
		{
			Appearance = Appearance.Button;
			Text = "\U0001F512";
		}

		public Control ControlVerrouille
		{
			get { return _ControlVerrouille; }
			set
			{
				_ControlVerrouille = value;
				Appliquer();
			}
		}

		public CSTRights Droit { get; set; }
		public CSTRights Question { get; set; }

		/// <summary>
		/// Le droit est demandé pour ouvrir le verrou
		/// </summary>
		public bool Verification { get; set; } = true;

		public string ImageFromIconPack { get; set; }

		/// <summary>
		/// La modification permise par le verrou : elle est écrite dans le journal
		/// </summary>
		public UMsgLogCSTRights UMsgLogCSTRights
		{
			get { return _Msg; }
			set
			{
				_Msg = value;
				if (value != null)
					ULog.AppLog.Info(string.Format(LoadPack.Translate("{0} (droit {1}, {2})"), value.Message, value.Droit, CurrentUser.Nom));
			}
		}
		private UMsgLogCSTRights _Msg;

		/// <summary>
		/// Demande le droit pour une opération : l'utilisateur qui le détient la fait (Accorde), et son usage est tracé
		/// dans Trace. Sans le droit, l'opération est refusée (Refuse) : l'autorisation d'un responsable (Solution)
		/// passe par le service de connexion, qui n'est pas reconstruit.
		/// </summary>
		public static void Autorisation(RepGestionBase.ContexteMetier ctx, CSTRights Droit, CSTRights Solution, IWin32Window Proprietaire, UMsgLogCSTRights Trace, Action Accorde, Action Refuse)
		{
			if (CurrentUser.HasRight(Droit))
			{
				Trace.Tracer(Droit, string.Format(LoadPack.Translate("Droit {0} utilisé par {1}"), Droit, CurrentUser.Nom));
				Accorde();
				return;
			}
			MessageBox.Show(Proprietaire, string.Format(LoadPack.Translate("Vous n'avez pas le droit {0} : un responsable doit autoriser l'opération ({1})."), Droit, Solution),
							LoadPack.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			Refuse();
		}

		protected override void OnClick(EventArgs e)
		{
			if (!Checked && Verification)
			{
				if (!CurrentUser.HasRight(Droit))
				{
					MessageBox.Show(FindForm(), LoadPack.Translate("Vous n'avez pas le droit de modifier cette information."), LoadPack.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (CurrentUser.HasRight(Question) &&
					MessageBox.Show(FindForm(), LoadPack.Translate("Voulez-vous vraiment modifier cette information ?"), LoadPack.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;
			}
			base.OnClick(e);
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			Appliquer();
		}

		private void Appliquer()
		{
			var texte = _ControlVerrouille as TextBoxBase;
			if (texte != null)
				texte.ReadOnly = !Checked;
			else if (_ControlVerrouille != null)
				_ControlVerrouille.Enabled = Checked;
		}
	}
}
