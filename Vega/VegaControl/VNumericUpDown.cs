using System;
using System.Windows.Forms;

namespace VegaControl
{
	/// <summary>
	/// Zone numérique ; ValueInt et ValueDouble lisent et écrivent sa valeur en entier et en double,
	/// DataChanged est levé à chaque changement de valeur
	/// </summary>
	public class VNumericUpDown : NumericUpDown
	{
		public event EventHandler DataChanged;

		public int ValueInt
		{
			get { return (int)Value; }
			set { Value = value; }
		}

		public double ValueDouble
		{
			get { return (double)Value; }
			set { Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value)); }
		}

		protected override void OnValueChanged(EventArgs e)
		{
			base.OnValueChanged(e);
			if (DataChanged != null)
				DataChanged(this, e);
		}
	}
}
