using System.Windows.Forms;
using LoadResources;

namespace AvControl
{
	/// <summary>
	/// Choix d'un état personnalisé par son identifiant (UID) ; sans choix, l'état standard DefaultUID.
	/// Les états personnalisés sont faits par le concepteur d'états, qui n'est pas reconstruit :
	/// la liste propose l'état standard et l'état déjà choisi.
	/// </summary>
	public class CustomReportDefParam : UserControl
	{
		private readonly ComboBox _Choix = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly string _Standard = LoadPack.Translate("(état standard)");

		public CustomReportDefParam()
		{
			Controls.Add(_Choix);
			_Choix.Items.Add(_Standard);
			_Choix.SelectedIndex = 0;
		}

		/// <summary>
		/// L'état standard
		/// </summary>
		public string DefaultUID { get; set; }

		/// <summary>
		/// L'état choisi, DefaultUID pour l'état standard
		/// </summary>
		public string SelectedUID
		{
			get { return _Choix.SelectedIndex <= 0 ? DefaultUID : (string)_Choix.SelectedItem; }
			set
			{
				if (string.IsNullOrEmpty(value) || value == DefaultUID)
				{
					_Choix.SelectedIndex = 0;
					return;
				}
				if (!_Choix.Items.Contains(value))
					_Choix.Items.Add(value);
				_Choix.SelectedItem = value;
			}
		}
	}
}
