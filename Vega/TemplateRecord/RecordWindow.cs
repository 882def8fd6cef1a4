using AvForm;

namespace TemplateRecord
{
	/// <summary>
	/// Fenêtre qui porte une saisie (RecordMetier) et ses boutons OK et Annuler
	/// </summary>
	public class RecordWindow : VForm
	{
		/// <summary>La saisie ne peut pas être validée</summary>
		public bool LectureSeule { get; set; }

		/// <summary>Titre imposé, vide pour celui de la saisie</summary>
		public string Titre { get; set; }

		/// <summary>
		/// La saisie est fermée : lève ApresParentReactive
		/// </summary>
		internal void Reactiver()
		{
			OnApresParentReactive();
		}
	}
}
