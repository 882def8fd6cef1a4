/*
 * Lets the user give a model code and a sale price, then applies that price through the loaded
 * MetierSolde inside a database action. DataLoaded has to run before the Apply button is used,
 * because Appliquer calls _Metier. On success the block raises MetierChanged; on failure it flags
 * the code box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using LienSGBDM;
using LoadResources;
using piu_GestionStock.Metier.Mouvement;
using TemplateRecord.Block;
using VegaControl;

namespace GestionVte.Solde
{
	/// <summary>
	/// Bloc de la saisie par modèle d'un plan : toutes les déclinaisons du modèle de ce code prennent le prix soldé saisi
	/// </summary>
	public class BSoldePrix : VUserControl, IBlock
	{
		private MetierSolde _Metier;
		private readonly VTextBox vCode = new VTextBox { Name = "vCode", Location = new Point(150, 12), Width = 120, MaxLength = 20 };
		private readonly VNumericUpDown vPrix = new VNumericUpDown { Name = "vPrix", DecimalPlaces = 2, Maximum = 99999999m, Location = new Point(150, 42), Width = 120 };
		private readonly VButton vAppliquer = new VButton { Name = "vAppliquer", Text = LoadPack.Translate("A&ppliquer"), Location = new Point(280, 41), Width = 90 };

		public BSoldePrix()
		{
			Controls.Add(new VLabel { Text = LoadPack.Translate("&Code du modèle"), Location = new Point(8, 14), Width = 140 });
			Controls.Add(new VLabel { Text = LoadPack.Translate("&Prix soldé"), Location = new Point(8, 44), Width = 140 });
			Controls.AddRange(new Control[] { vCode, vPrix, vAppliquer });
			vAppliquer.Click += (s, e) => Appliquer();
		}

		public event EventHandler MetierChanged;

		private void Appliquer()
		{
			SGBDM.Action(FindForm(), c =>
			{
				// The entered code is trimmed and compared in upper case on both sides. A null
				// result means no model has that code.
				object no = c.Scalaire("SELECT no_modele FROM modele WHERE upper(code) = upper(@p0)", vCode.Text.Trim());
				// An unknown code and a zero return from SetPrixModele are handled the same way: a
				// VCtrlHotSpot is put on the code box and MetierChanged is not raised.
				if (no == null || _Metier.SetPrixModele(c, (long)no, vPrix.Value) == 0)
					new VCtrlHotSpot(vCode, 150999044);
				else if (MetierChanged != null)
					MetierChanged(this, EventArgs.Empty);
			}, null);
		}

		public void DataLoaded(object Metier)
		{
			_Metier = (MetierSolde)Metier;
		}

		public void PrepareData()
		{
		}

		public bool ShowError(int Erreur)
		{
			return false;
		}
	}
}
