using System;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Zone numérique ; ValueInt et ValueDouble sont sa valeur entière et en double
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

		public double ValueDouble
		{
			get { return (double)Value; }
			set { Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value)); }
		}

	}
}
