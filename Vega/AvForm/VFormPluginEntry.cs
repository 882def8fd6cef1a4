using System;
using System.Linq;
using System.Windows.Forms;
using IOLicence;
using LoadResources;
using Parametre;
using PlugIns;

namespace AvForm
{
	/// <summary>
	/// Entrée de menu qui ouvre une fenêtre
	/// </summary>
	public class VFormPluginEntry : PluginEntry
	{
		private readonly Type _FormType;
		private readonly CSTRights[] _Rights;

		/// <param name="Icone">Icône de l'entrée</param>
		/// <param name="Title">Chemin de menu, niveaux séparés par '|'</param>
		/// <param name="Description">Description de l'entrée</param>
		/// <param name="FormType">Fenêtre ouverte</param>
		/// <param name="Rights">Droits tous nécessaires pour l'ouvrir</param>
		public VFormPluginEntry(string Icone, string Title, string Description, Type FormType, params CSTRights[] Rights) : base(Title)
		{
			this.Icone = Icone;
			this.Description = Description;
			_FormType = FormType;
			_Rights = Rights;
		}

		public override bool IsDirectLaunchable()
		{
			return true;
		}

		public string Icone { get; private set; }
		public string Description { get; private set; }

		/// <summary>
		/// Ouvre la fenêtre de l'entrée si l'utilisateur en a les droits
		/// </summary>
		/// <returns>La fenêtre ouverte, ou null</returns>
		public Form Ouvrir(IWin32Window Proprietaire)
		{
			if (!_Rights.All(CurrentUser.HasRight))
			{
				MessageBox.Show(Proprietaire, LoadPack.Translate("Vous n'avez pas les droits nécessaires pour ouvrir cette fenêtre."), ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			var fenetre = (Form)Activator.CreateInstance(_FormType);
			if (fenetre is VForm)
				((VForm)fenetre).PluginEntry = this;
			fenetre.Show(Proprietaire);
			return fenetre;
		}
	}
}
