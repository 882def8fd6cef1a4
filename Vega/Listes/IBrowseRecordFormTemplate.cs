using System.Windows.Forms;

namespace Listes
{
	/// <summary>
	/// Fenêtre de saisie ouverte par une liste, qui n'est pas une fiche (RecordMetier) : la liste la rattache à sa
	/// fenêtre, lui passe son contexte, la charge (la référence, null en création), puis se relit si elle a été validée
	/// </summary>
	public interface IBrowseRecordFormTemplate
	{
		AvForm.VForm CreateRecordWindow(Form Parent);

		void SetBrowseContext(object Data);

		/// <summary>
		/// Charge l'enregistrement de la référence et affiche la fenêtre
		/// </summary>
		void LoadData(object Reference, bool Clone = false, string NamePluginsAddons = "");

		bool GetIfRecordValidated();
	}
}
