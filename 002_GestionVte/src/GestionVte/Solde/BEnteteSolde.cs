/*
 * Block editing a sale plan's label and dates. DataLoaded keeps the MetierSolde and fills the
 * three controls, and PrepareData writes them back. ShowError puts a hot spot on the matching
 * control and returns true only for the two errors it knows. MetierChanged has empty accessors, so
 * handlers added to it are never called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AvForm;
using LoadResources;
using piu_GestionStock.Metier.Mouvement;
using TemplateRecord.Block;
using VegaControl;

namespace GestionVte.Solde
{
	/// <summary>
	/// Bloc des options d'un plan de soldes ou de promotions : son libellé et ses dates
	/// </summary>
	public class BEnteteSolde : VUserControl, IBlock
	{
		/// <summary>
		/// Set by DataLoaded, which must run before PrepareData.
		/// </summary>
		private MetierSolde _Metier;
		private readonly VTextBox vLibelle = new VTextBox { Name = "vLibelle", Location = new Point(150, 12), Width = 250, MaxLength = 60 };
		private readonly DateTimePicker vDebut = new DateTimePicker { Name = "vDebut", Format = DateTimePickerFormat.Short, Location = new Point(150, 42), Width = 120 };
		private readonly DateTimePicker vFin = new DateTimePicker { Name = "vFin", Format = DateTimePickerFormat.Short, Location = new Point(150, 72), Width = 120 };

		public BEnteteSolde()
		{
			Controls.Add(new VLabel { Text = LoadPack.Translate("&Libellé"), Location = new Point(8, 14), Width = 140 });
			Controls.Add(vLibelle);
			Controls.Add(new VLabel { Text = LoadPack.Translate("&Début"), Location = new Point(8, 44), Width = 140 });
			Controls.Add(vDebut);
			Controls.Add(new VLabel { Text = LoadPack.Translate("&Fin"), Location = new Point(8, 74), Width = 140 });
			Controls.Add(vFin);
		}

		/// <summary>
		/// Le bloc ne change le métier qu'à PrepareData
		/// </summary>
		public event EventHandler MetierChanged { add { } remove { } }

		public void DataLoaded(object Metier)
		{
			_Metier = (MetierSolde)Metier;
			vLibelle.Text = _Metier.GetLibelle();
			// DateTimePicker.Value throws if the stored date lies outside the picker's allowed
			// range.
			vDebut.Value = _Metier.GetDateDebut();
			vFin.Value = _Metier.GetDateFin();
		}

		public void PrepareData()
		{
			_Metier.SetLibelle(vLibelle.Text);
			_Metier.SetDateDebut(vDebut.Value);
			_Metier.SetDateFin(vFin.Value);
		}

		public bool ShowError(int Erreur)
		{
			switch (Erreur)
			{
				case MetierSolde.Erreurs.LIBELLE:
					new VCtrlHotSpot(vLibelle, 150994945);
					return true;
				case MetierSolde.Erreurs.DATES:
					// A date error is marked on the end date.
					new VCtrlHotSpot(vFin, 150995065);
					return true;
			}
			// Any other code is left to be shown elsewhere.
			return false;
		}
	}
}
