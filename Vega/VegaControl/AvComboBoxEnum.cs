using System;
using System.Linq;
using System.Windows.Forms;
using TemplateObjet;

namespace VegaControl
{
	/// <summary>
	/// Liste déroulante des valeurs d'une énumération, nommée par Enumeration ("Espace.Classe+Enum, Assemblage") ;
	/// la première valeur est choisie d'office, et la valeur choisie est annoncée à l'affichage ; chacune s'affiche
	/// par sa description ([Description]) ; les lignes alternent les couleurs ligne1 / ligne2
	/// </summary>
	public class AvComboBoxEnum : VComboBox
	{
		/// <summary>
		/// Null is stored as "", so Remplir leaves the list empty instead of resolving a type name.
		/// </summary>
		private string _Enumeration = "";

		public AvComboBoxEnum()
		{
			FormattingEnabled = true;
		}

		/// <summary>
		/// Nom du type de l'énumération proposée
		/// </summary>
		public string Enumeration
		{
			get { return _Enumeration; }
			set
			{
				_Enumeration = value ?? "";
				Remplir();
				// Choosing index 0 here raises SelectedIndexChanged; with no subscriber yet
				// _Annoncee stays false, so OnCreateControl announces the choice later.
				if (Items.Count > 0)
					SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Propose toutes les valeurs de l'énumération, sans en choisir
		/// </summary>
		private void Remplir()
		{
			Items.Clear();
			// Distinct keeps one entry per value when several enum names share a value.
			if (_Enumeration != "")
				foreach (object v in Enum.GetValues(TypeLoader.Resoudre(_Enumeration)).Cast<object>().Distinct())
					Items.Add(v);
		}

		/// <summary>
		/// La valeur choisie a changé
		/// </summary>
		public event EventHandler DataChanged;

		/// <summary>
		/// Handlers added through the hidden SelectedIndexChanged, so OnSelectedIndexChanged can
		/// tell whether any of them was told.
		/// </summary>
		private EventHandler _Abonnes;
		private bool _Annoncee;

		/// <summary>
		/// La valeur choisie a changé
		/// </summary>
		public new event EventHandler SelectedIndexChanged
		{
			add { _Abonnes += value; }
			remove { _Abonnes -= value; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (_Abonnes != null)
			{
				// Set only when a subscriber actually received the change.
				_Annoncee = true;
				_Abonnes(this, e);
			}
			if (DataChanged != null)
				DataChanged(this, e);
		}

		/// <summary>
		/// Ne propose plus que ces valeurs de l'énumération
		/// </summary>
		public void Filter(System.Collections.IEnumerable Valeurs)
		{
			// The previous choice is kept if the filter still allows it, else the first remaining
			// value.
			object choisie = SelectedItem;
			Remplir();
			var gardees = new System.Collections.Generic.List<object>();
			// Contains compares with Equals, so the values must be boxed values of the same enum;
			// plain integers match nothing.
			foreach (object v in Valeurs)
				gardees.Add(v);
			// The loop runs backwards so that RemoveAt does not shift the indexes still to visit.
			for (int i = Items.Count - 1; i >= 0; i--)
				if (!gardees.Contains(Items[i]))
					Items.RemoveAt(i);
			if (choisie != null && Items.Contains(choisie))
				SelectedItem = choisie;
			else if (Items.Count > 0)
				SelectedIndex = 0;
		}

		/// <summary>
		/// À l'affichage, la valeur choisie est annoncée (SelectedIndexChanged) si elle ne l'a encore été à aucun abonné :
		/// les abonnés l'appliquent, même s'ils se sont abonnés après qu'elle a été choisie
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (SelectedIndex >= 0 && !_Annoncee)
				OnSelectedIndexChanged(EventArgs.Empty);
		}

		protected override void OnFormat(ListControlConvertEventArgs e)
		{
			// Items stay the enum values themselves; only their shown text is the description.
			e.Value = EnumDescription.ReturnDescription(e.ListItem);
		}
	}
}
