using System;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Zone numérique ; ValueInt est sa valeur entière
	/// </summary>
	public class VNumericUpDown : NumericUpDown
	{
		public int ValueInt { get { return (int)Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }

		/// <summary>
		/// La valeur a changé
		/// </summary>
		public event EventHandler DataChanged;

		protected override void OnValueChanged(EventArgs e)
		{
			base.OnValueChanged(e);
			if (DataChanged != null)
				DataChanged(this, e);
		}
	}
}
