using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IOLicence;
using LoadResources;

namespace AvControl
{
	/// <summary>
	/// Les droits d'un profil ou d'un groupe : une case par droit. Les droits hérités des groupes sont marqués
	/// (case grisée, nom du groupe) et ne se décochent pas ; UserRights ne rend que les droits propres.
	/// </summary>
	public class UserRightsControl : UserControl
	{
		private readonly CheckedListBox _Droits = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
		private readonly Dictionary<CSTRights, string> _Herites = new Dictionary<CSTRights, string>();

		public UserRightsControl()
		{
			Controls.Add(_Droits);
			_Droits.ItemCheck += (s, e) =>
			{
				if (e.NewValue == CheckState.Unchecked && _Herites.ContainsKey(((Droit)_Droits.Items[e.Index]).Valeur))
					e.NewValue = CheckState.Indeterminate;
			};
			Afficher(new Rights(0));
		}

		private class Droit
		{
			public CSTRights Valeur;
			public string Texte;
			public override string ToString() { return Texte; }
		}

		/// <summary>
		/// Le type de programme dont les droits sont réglés
		/// </summary>
		public TokenKind RestrictToToken { get; set; }

		/// <summary>
		/// Les droits propres cochés
		/// </summary>
		public Rights UserRights
		{
			get
			{
				long masque = 0;
				for (int i = 0; i < _Droits.Items.Count; i++)
					if (_Droits.GetItemCheckState(i) == CheckState.Checked)
						masque |= (long)((Droit)_Droits.Items[i]).Valeur;
				return new Rights(masque);
			}
			set { Afficher(value); }
		}

		/// <summary>
		/// Les droits propres, écrits comme Rights.ToString
		/// </summary>
		public string UserRightsString { get { return UserRights.ToString(); } }

		/// <summary>
		/// Affiche les droits propres et ceux hérités des groupes (par nom de groupe)
		/// </summary>
		public void SetUserRights(Rights Droits, TokenKind Type, Dictionary<string, Rights> Herites)
		{
			RestrictToToken = Type;
			_Herites.Clear();
			foreach (KeyValuePair<string, Rights> g in Herites)
				foreach (CSTRights d in Rights.Disponibles.Where(g.Value.ContainsAll))
					_Herites[d] = _Herites.ContainsKey(d) ? _Herites[d] + ", " + g.Key : g.Key;
			Afficher(Droits);
		}

		private void Afficher(Rights Droits)
		{
			_Droits.Items.Clear();
			foreach (CSTRights d in Rights.Disponibles)
			{
				string groupes;
				bool herite = _Herites.TryGetValue(d, out groupes);
				var droit = new Droit { Valeur = d, Texte = LoadPack.Translate(Rights.Nom(d)) + (herite ? " (" + LoadPack.Translate("hérité de") + " " + groupes + ")" : "") };
				_Droits.Items.Add(droit, Droits.ContainsAll(d) ? CheckState.Checked : herite ? CheckState.Indeterminate : CheckState.Unchecked);
			}
		}
	}
}
