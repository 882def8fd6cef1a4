using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using LienSGBDM;
using LoadResources;
using VegaControl;

namespace ExtractionWindow
{
	/// <summary>
	/// Saisie du filtre de son composant : une condition sur une colonne de la table filtrée
	/// (colonne, opérateur, valeur) ; une valeur vide ne filtre pas
	/// </summary>
	public class FiltersControl : UserControl
	{
		private readonly ComboBox _Champ = new ComboBox { Name = "vComboBoxChamp", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(0, 0), Width = 160 };
		private readonly ComboBox _Operateur = new ComboBox { Name = "vComboBoxOperateur", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(166, 0), Width = 110 };
		private readonly VTextBox _Valeur = new VTextBox { Name = "vTextBoxValeur", Location = new Point(282, 0), Width = 200 };
		private FrontEndFilterComponent _Composant;

		public FiltersControl()
		{
			_Operateur.Items.AddRange(FrontEndFilterComponent.Operateurs.Select(o => (object)o[0]).ToArray());
			_Operateur.SelectedIndex = 0;
			Controls.AddRange(new Control[] { _Champ, _Operateur, _Valeur });
			_Champ.SelectedIndexChanged += (s, e) => Ecrire();
			_Operateur.SelectedIndexChanged += (s, e) => Ecrire();
			_Valeur.TextChanged += (s, e) => Ecrire();
		}

		/// <summary>
		/// Le composant dont le filtre est saisi
		/// </summary>
		public FrontEndFilterComponent ExtractComponent
		{
			get { return _Composant; }
			set
			{
				if (_Composant != null)
					_Composant.QueryChanged -= Composant_QueryChanged;
				_Composant = value;
				if (_Composant != null)
					_Composant.QueryChanged += Composant_QueryChanged;
			}
		}

		private void Composant_QueryChanged(object sender, EventArgs e)
		{
			_Champ.Items.Clear();
			_Champ.Items.AddRange(SGBDM.ListeConnexions.BaseSchema.Colonnes(_Composant.Table).Select(c => (object)c.Nom).ToArray());
			if (_Champ.Items.Count > 0)
				_Champ.SelectedIndex = 0;
		}

		private void Ecrire()
		{
			if (_Composant == null)
				return;
			_Composant.XMLFilter = _Champ.SelectedItem == null || _Valeur.Text == "" ? ""
				: new XElement("Filtres", new XElement("Filtre", new XAttribute("Champ", _Champ.SelectedItem), new XAttribute("Operateur", _Operateur.SelectedItem),
													   new XAttribute("Valeur", _Valeur.Text))).ToString();
		}
	}
}
