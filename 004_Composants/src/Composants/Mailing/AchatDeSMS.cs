using System;
using LoadResources;
using Vega.PolarisMailing;
using VegaControl;

namespace Mailing
{
	/// <summary>
	/// Le crédit de points SMS du magasin, tel que le service de facturation le donne
	/// </summary>
	public class AchatDeSMS : VUserControl
	{
		private readonly VLabel vLabelCredit;

		public AchatDeSMS()
		{
			vLabelCredit = new VLabel { Name = "vLabelCredit", Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
			Controls.Add(vLabelCredit);
			AfficheCredit();
		}

		/// <summary>
		/// Points SMS disponibles
		/// </summary>
		public decimal Credit { get { return FacturationSMS.Credit; } }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Read again at load, so the label shows the credit as it is when the control appears,
			// not only when it was built.
			AfficheCredit();
		}

		private void AfficheCredit()
		{
			vLabelCredit.Text = LoadPack.StringFormat("Crédit disponible : {0} point(s) SMS", Credit);
		}
	}
}
