/*
 * Shows a record-entry control in a dialog. The control sits at the top left and stretches with
 * the window, and the OK and Cancel buttons sit in a strip below it. OK closes the dialog only
 * when the control's Valider accepts the entry. Resizing follows the control's ParentResizable
 * setting.
 */
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using LoadResources;
using VegaControl;

namespace TemplateRecord
{
	/// <summary>
	/// Fenêtre d'une saisie d'enregistrement, avec ses boutons OK (valider) et Annuler
	/// </summary>
	public class RecordWindow : VForm
	{
		private readonly RecordMetier _Saisie;

		public RecordWindow(RecordMetier Saisie)
		{
			_Saisie = Saisie;
			ButtonOK = new VButton { Text = LoadPack.Translate("&OK"), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			var annuler = new VButton { Text = LoadPack.Translate("&Annuler"), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
			NomDeSauveGarde = Saisie.GetType().FullName;
			FormBorderStyle = Saisie.ParentResizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
			// The extra 37 pixels hold the button row: a 7-pixel gap, 23-pixel buttons, then a
			// 7-pixel bottom gap.
			ClientSize = new Size(Saisie.Width, Saisie.Height + 37);
			Saisie.Location = new Point(0, 0);
			Saisie.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			// Both buttons are 75 wide; OK ends 89 from the right edge and Cancel 8 from it,
			// leaving a 6-pixel gap between them.
			ButtonOK.Location = new Point(Saisie.Width - 164, Saisie.Height + 7);
			annuler.Location = new Point(Saisie.Width - 83, Saisie.Height + 7);
			Controls.Add(Saisie);
			Controls.Add(ButtonOK);
			Controls.Add(annuler);
			CancelButton = annuler;
			Saisie.UpdateIU(new TemplateObjet.UserConfort(NomDeSauveGarde));
			ButtonOK.Click += (s, e) =>
			{
				// A refused validation leaves DialogResult unset, so the window stays open for
				// correction.
				if (!_Saisie.Valider())
					return;
				DialogResult = DialogResult.OK;
			};
		}

		/// <summary>
		/// Le bouton qui valide la saisie
		/// </summary>
		public VButton ButtonOK { get; private set; }
	}
}
