using System;
using System.Drawing;
using System.Windows.Forms;
using LoadResources;

namespace ExtractionWindow
{
	/// <summary>
	/// Saisie des conditions d'un filtre d'extraction (ExtractComponent) : la liste des conditions,
	/// et la colonne, l'opérateur et la valeur de celle qu'on ajoute
	/// </summary>
	public class FiltersControl : UserControl
	{
		private FrontEndFilterComponent _ExtractComponent;
		private readonly ListBox vConditions = new ListBox { Name = "vConditions", IntegralHeight = false };
		private readonly ComboBox vChamp = new ComboBox { Name = "vChamp", DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly ComboBox vOperateur = new ComboBox { Name = "vOperateur", DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly TextBox vValeur = new TextBox { Name = "vValeur" };
		private readonly Button vAjouter = new Button { Name = "vAjouter", Text = LoadPack.Translate("&Ajouter") };
		private readonly Button vRetirer = new Button { Name = "vRetirer", Text = LoadPack.Translate("&Retirer") };

		public FiltersControl()
		{
			var saisie = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
			vChamp.Width = 140;
			vOperateur.Width = 100;
			vValeur.Width = 140;
			vAjouter.Width = vRetirer.Width = 70;
			saisie.Controls.AddRange(new Control[] { vChamp, vOperateur, vValeur, vAjouter, vRetirer });
			vConditions.Dock = DockStyle.Fill;
			Controls.Add(vConditions);
			Controls.Add(saisie);
			vOperateur.Items.AddRange(FrontEndFilterComponent.Operateurs);
			vOperateur.SelectedIndex = 0;
			Size = new Size(400, 200);

			vAjouter.Click += (s, e) =>
			{
				if (_ExtractComponent == null || vChamp.SelectedItem == null)
					return;
				_ExtractComponent.Conditions.Add(new FrontEndFilterComponent.Condition { Champ = (string)vChamp.SelectedItem, Operateur = (string)vOperateur.SelectedItem, Valeur = vValeur.Text });
				vValeur.Text = "";
				_ExtractComponent.Invalidate();
			};
			vRetirer.Click += (s, e) =>
			{
				if (_ExtractComponent == null || vConditions.SelectedIndex < 0)
					return;
				_ExtractComponent.Conditions.RemoveAt(vConditions.SelectedIndex);
				_ExtractComponent.Invalidate();
			};
		}

		/// <summary>
		/// Les données en quarantaine ne peuvent être ajoutées à l'extraction
		/// </summary>
		public bool QuarantaineDisabled { get; set; }

		/// <summary>
		/// Le filtre saisi
		/// </summary>
		public FrontEndFilterComponent ExtractComponent
		{
			get { return _ExtractComponent; }
			set
			{
				if (_ExtractComponent != null)
					_ExtractComponent.Changed -= Afficher;
				_ExtractComponent = value;
				if (_ExtractComponent != null)
					_ExtractComponent.Changed += Afficher;
				Afficher(this, EventArgs.Empty);
			}
		}

		private void Afficher(object sender, EventArgs e)
		{
			vConditions.Items.Clear();
			if (_ExtractComponent == null)
				return;
			foreach (FrontEndFilterComponent.Condition c in _ExtractComponent.Conditions)
				vConditions.Items.Add(c.ToString());
			var champs = _ExtractComponent.Champs;
			if (champs.Count != vChamp.Items.Count)
			{
				vChamp.Items.Clear();
				vChamp.Items.AddRange(champs.ToArray());
			}
		}
	}
}
