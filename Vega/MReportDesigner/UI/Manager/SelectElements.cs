using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using LoadResources;
using ManagedReports.Elements;

namespace MReportDesigner.UI.Manager
{
	/// <summary>
	/// Choix d'une donnée d'édition dans une bibliothèque ; SelectedElement est levé au choix (Valider ou double-clic)
	/// </summary>
	public class SelectElements : VForm
	{
		public delegate void SelectedElementEventHandler(SelectElements Source, EMElement SelectedElement);

		public event SelectedElementEventHandler SelectedElement;

		private readonly ListBox _Liste = new ListBox { Name = "listBoxElements", Dock = DockStyle.Fill, IntegralHeight = false };
		private readonly EMElementLibrary _Bibliotheque;
		private readonly List<string> _Exclus;
		private bool _WantAll;

		/// <param name="Exclus">UID des données qui ne sont pas proposées (sauf WantAll)</param>
		/// <param name="ChoixMultiple">Plusieurs données peuvent être choisies</param>
		public SelectElements(EMElementLibrary Bibliotheque, List<string> Exclus, bool ChoixMultiple)
		{
			_Bibliotheque = Bibliotheque;
			_Exclus = Exclus ?? new List<string>();
			_Liste.SelectionMode = ChoixMultiple ? SelectionMode.MultiExtended : SelectionMode.One;
			_Liste.DisplayMember = "Name";
			Text = LoadPack.Translate("Choix de la donnée");
			ClientSize = new Size(360, 420);
			var valider = new Button { Name = "vButtonValider", Text = LoadPack.Translate("&Valider"), Dock = DockStyle.Bottom };
			Controls.Add(_Liste);
			Controls.Add(valider);
			valider.Click += (s, e) => Choisir();
			_Liste.DoubleClick += (s, e) => Choisir();
			Remplir();
		}

		/// <summary>
		/// Toutes les données sont proposées, même celles exclues
		/// </summary>
		public bool WantAll { get { return _WantAll; } set { _WantAll = value; Remplir(); } }

		private void Remplir()
		{
			_Liste.Items.Clear();
			_Liste.Items.AddRange(_Bibliotheque.Where(e => _WantAll || !_Exclus.Contains(e.UID)).OrderBy(e => e.Name.ToString()).ToArray<object>());
		}

		private void Choisir()
		{
			foreach (EMElement e in _Liste.SelectedItems.Cast<EMElement>().ToList())
				if (SelectedElement != null)
					SelectedElement(this, e);
			if (_Liste.SelectedItems.Count > 0)
				Close();
		}
	}
}
