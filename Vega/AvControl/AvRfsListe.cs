/*
 * Keeps an editable list of classification numbers with their labels in a ListBox. Each item is a
 * KeyValuePair of number and label, shown through DisplayMember "Value", and GetSousFamille
 * returns the keys in list order. SetListSousFamille replaces all items and runs one label query
 * per number; Ajouter appends the search's choice and Retirer drops the selected item.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AvForm;
using AvTextBox;
using LienSGBDM;
using LoadResources;
using TemplateObjet;
using VegaControl;

namespace AvControl
{
	/// <summary>
	/// Liste de sous-familles (classifications terminales) : la recherche en choisit une, Ajouter l'ajoute, Retirer retire
	/// celle sélectionnée. Les sous-familles sont données et rendues par leur numéro (no_classification).
	/// </summary>
	public class AvRfsListe : UserControl
	{
		private readonly AvRechFile _Recherche = new AvRechFile { TableToUse = AvRechFile.table.classification, Location = new Point(0, 0), Size = new Size(200, 21), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
		private readonly VButton _Ajouter = new VButton { Name = "vButtonAjouter", Text = LoadPack.Translate("&Ajouter"), Size = new Size(70, 21), Anchor = AnchorStyles.Top | AnchorStyles.Right };
		private readonly VButton _Retirer = new VButton { Name = "vButtonRetirer", Text = LoadPack.Translate("&Retirer"), Size = new Size(70, 21), Anchor = AnchorStyles.Top | AnchorStyles.Right };
		private readonly ListBox _Liste = new ListBox { Location = new Point(0, 26), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, DisplayMember = "Value" };

		public AvRfsListe()
		{
			Size = new Size(350, 120);
			_Recherche.Filtre = new object[] { 0, "c.use = 1" };
			// Layout is derived from the fixed 350x120 size: Ajouter at x=205, Retirer at x=280,
			// search width 200, list 350x94; the anchors then keep this arrangement on resize.
			_Ajouter.Location = new Point(Width - 145, 0);
			_Retirer.Location = new Point(Width - 70, 0);
			_Recherche.Width = Width - 150;
			_Liste.Size = new Size(Width, Height - 26);
			Controls.AddRange(new Control[] { _Recherche, _Ajouter, _Retirer, _Liste });
			_Ajouter.Click += (s, e) =>
			{
				// Child controls are validated first so the search's entry is settled before
				// ChoixNo and Choix are read.
				ValidateChildren();
				// Nothing is added without a choice (ChoixNo 0 or less) or when the number is
				// already listed, so keys stay unique.
				if (_Recherche.ChoixNo > 0 && !GetSousFamille().Contains(_Recherche.Choix))
					_Liste.Items.Add(new KeyValuePair<string, string>(_Recherche.Choix, _Recherche.Text));
				// The search is reset after every click, even when nothing was added.
				_Recherche.ResetObject();
			};
			_Retirer.Click += (s, e) =>
			{
				if (_Liste.SelectedIndex >= 0)
					_Liste.Items.RemoveAt(_Liste.SelectedIndex);
			};
		}

		/// <summary>
		/// Affiche les sous-familles (no_classification)
		/// </summary>
		public void SetListSousFamille(List<string> SousFamilles)
		{
			_Liste.Items.Clear();
			var ctx = new ContexteFrontEnd(new ProgressTraitment());
			// A null list clears the control; a number that long.Parse cannot read throws, leaving
			// the earlier items added.
			foreach (string no in SousFamilles ?? new List<string>())
				_Liste.Items.Add(new KeyValuePair<string, string>(no, System.Convert.ToString(ctx.Scalaire("SELECT libelle FROM classification WHERE no_classification = @p0", long.Parse(no)))));
		}

		public List<string> GetSousFamille()
		{
			return _Liste.Items.Cast<KeyValuePair<string, string>>().Select(i => i.Key).ToList();
		}

		/// <summary>
		/// Signale une liste vide
		/// </summary>
		public void ControlSaisie()
		{
			if (_Liste.Items.Count == 0)
				new VCtrlHotSpot(_Liste, 150994945);
		}
	}
}
