using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LienSGBDM;
using VegaControl;

namespace BaseSetup.Etiquettes.TestSelectors
{
	/// <summary>
	/// Choix d'une ligne d'exemple sur une ligne : la liste des lignes de Requete (clé, libellé)
	/// </summary>
	public abstract class TestSelector : VUserControl, ITestSelector
	{
		private readonly ComboBox _Choix = new ComboBox { Name = "vComboBoxExemple", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly List<KeyValuePair<string, string>> _Lignes = new List<KeyValuePair<string, string>>();

		protected TestSelector()
		{
			Height = 23;
			_Choix.DisplayMember = "Value";
			Controls.Add(_Choix);
			_Choix.SelectedIndexChanged += (s, e) =>
			{
				if (ExampleChanged != null)
					ExampleChanged(this);
			};
		}

		/// <summary>
		/// Requête des lignes proposées : leur clé puis leur libellé
		/// </summary>
		protected abstract string Requete { get; }

		public string No_Test
		{
			get { return _Choix.SelectedItem == null ? "" : ((KeyValuePair<string, string>)_Choix.SelectedItem).Key; }
		}

		public event ExampleChangedEventHandler ExampleChanged;

		public void InitExample(DesignProgress.Traitment Source)
		{
			_Lignes.Clear();
			try
			{
				new ContexteFrontEnd(Source).Lire(Requete, r => _Lignes.Add(new KeyValuePair<string, string>(Convert.ToString(r.GetValue(0)), Convert.ToString(r.GetValue(1)))));
			}
			catch (Exception ex)
			{
				// Table ou vue absente (vue pas encore créée par sa fenêtre d'édition) : pas d'exemple
				logger.ULog.AppLog.Warning(ex);
			}
		}

		public void GoExample()
		{
			_Choix.Items.Clear();
			foreach (KeyValuePair<string, string> l in _Lignes)
				_Choix.Items.Add(l);
			if (_Choix.Items.Count > 0)
				_Choix.SelectedIndex = 0;
			else if (ExampleChanged != null)
				ExampleChanged(this);
		}
	}
}
