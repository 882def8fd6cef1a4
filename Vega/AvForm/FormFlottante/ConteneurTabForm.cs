using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VegaControl;

namespace AvForm.FormFlottante
{
	/// <summary>
	/// Onglets d'une fiche. À la première publication du contexte, le conteneur reçoit un onglet par TabForm
	/// que les plug-ins déclarent pour cette fiche (TabFormPluginEntry) ; chaque publication passe ensuite
	/// le contexte à tous ses TabForm.
	/// </summary>
	public class ConteneurTabForm : VTabControl
	{
		private static readonly Dictionary<Type, TabFormPluginEntry> _Declares = new Dictionary<Type, TabFormPluginEntry>();
		private bool _Charge;

		/// <summary>
		/// Enregistre l'onglet déclaré par un plug-in
		/// </summary>
		public static void Enregistrer(TabFormPluginEntry Entree)
		{
			lock (_Declares)
				_Declares[Entree.TabFormType] = Entree;
		}

		/// <summary>
		/// Les onglets TabForm du conteneur
		/// </summary>
		public IEnumerable<TabForm> TabForms
		{
			get { return TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<TabForm>()).ToList(); }
		}

		/// <summary>
		/// Publie le contexte (la fiche) à tous les onglets
		/// </summary>
		public void PublishContextChanged(Control ContextControl)
		{
			if (!_Charge)
			{
				_Charge = true;
				List<TabFormPluginEntry> entrees;
				lock (_Declares)
					entrees = _Declares.Values.Where(d => d.Fiches.Any(f => f.IsInstanceOfType(ContextControl))).ToList();
				foreach (TabFormPluginEntry entree in entrees)
				{
					var onglet = (TabForm)Activator.CreateInstance(entree.TabFormType);
					var page = new VTabPage { Text = onglet.Titre };
					onglet.Dock = DockStyle.Fill;
					page.Controls.Add(onglet);
					TabPages.Add(page);
				}
			}
			foreach (TabForm onglet in TabForms)
				onglet.ContextControlChanged(ContextControl, true);
		}

		/// <summary>
		/// La fiche va être écrite : chaque onglet lui rend ce qui y a été saisi
		/// </summary>
		public void ReturnControls(Control ContextControl)
		{
			foreach (TabForm onglet in TabForms)
				onglet.ReturnControls(ContextControl);
		}
	}
}
