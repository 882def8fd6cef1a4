using System.Windows.Forms;
using Listes;

namespace AvTextBox
{
	/// <summary>
	/// Saisie d'un nombre entier dans une cellule de liste : seuls les chiffres sont acceptés, vide vaut 0
	/// </summary>
	public class AvRControlNumerique : TextBox, IControlSaisie
	{
		public AvRControlNumerique()
		{
			TextAlign = HorizontalAlignment.Right;
		}

		public object Donnee
		{
			get
			{
				int n;
				return int.TryParse(Text.Trim(), out n) ? n : 0;
			}
			set { Text = value == null ? "" : System.Convert.ToString(value); }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
