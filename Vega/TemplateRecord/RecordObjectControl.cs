using System.Windows.Forms;

namespace TemplateRecord
{
	/// <summary>
	/// Contrôle de saisie d'un enregistrement, ouvert dans sa propre fenêtre
	/// </summary>
	public abstract class RecordObjectControl : UserControl
	{
		public delegate void DataWritedEventHandler(RecordObjectControl Source, DataWritedEventArgs Args);

		/// <summary>
		/// L'enregistrement vient d'être écrit ; CloseWindow à false garde la fenêtre ouverte
		/// </summary>
		public class DataWritedEventArgs : System.EventArgs
		{
			public bool CloseWindow { get; set; } = true;
		}

		/// <summary>
		/// Construit la fenêtre qui porte la saisie
		/// </summary>
		public abstract RecordWindow CreateRecordWindow(Form Owner);

		/// <summary>
		/// Charge l'enregistrement de la référence ("" pour en créer un) et montre sa fenêtre au-dessus de celle qui la possède (VForm.ShowOwned)
		/// </summary>
		/// <param name="Reference">Référence de l'enregistrement, "" ou null en création</param>
		/// <param name="LectureSeule">La saisie ne peut pas être validée</param>
		/// <param name="Titre">Titre de la fenêtre, "" pour celui de la saisie</param>
		public abstract void LoadData(object Reference, bool LectureSeule, string Titre);
	}
}
