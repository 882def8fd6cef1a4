using System;
using System.IO;
using System.Windows.Forms;
using AvForm;
using VEGABoite;

namespace Vega.Tests
{
	/// <summary>
	/// Une fenêtre de liste ouverte par son entrée du menu de VEGABoite, et sa fenêtre de saisie
	/// </summary>
	public abstract class FenetreListe : IDisposable
	{
		protected readonly FenetrePrincipale _Principale = new FenetrePrincipale(Path.GetDirectoryName(typeof(FenetreListe).Assembly.Location));
		protected Form _Liste;
		protected ListView _Browse;

		protected void Ouvrir(string Entree)
		{
			// The main window is shown before an entry is opened; Ouvrir returns the list form for
			// that menu path.
			_Principale.Show();
			_Liste = _Principale.Ouvrir(Entree);
			_Browse = Ihm.Controle<ListView>(_Liste, "browse");
		}

		/// <summary>
		/// The list is disposed before the main window. _Liste stays null when Ouvrir was never
		/// called.
		/// </summary>
		public virtual void Dispose()
		{
			if (_Liste != null)
				_Liste.Dispose();
			_Principale.Dispose();
		}

		/// <summary>
		/// Clique le bouton de la liste, puis remplit la fenêtre de saisie qu'il ouvre
		/// </summary>
		protected void Saisir(string Bouton, Action<VForm> Saisie)
		{
			Ihm.Repondre<VForm>(() => Ihm.Bouton(_Liste, Bouton).PerformClick(), Saisie);
		}
	}
}
