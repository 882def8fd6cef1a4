using System;

namespace TemplateRecord.Block
{
	/// <summary>
	/// Bloc d'une fenêtre à blocs (FormBlock) : un contrôle qui affiche et saisit une part de son métier
	/// </summary>
	public interface IBlock
	{
		/// <summary>
		/// Le métier est chargé, ou a changé : le bloc affiche ses valeurs
		/// </summary>
		void DataLoaded(object Metier);

		/// <summary>
		/// Recopie la saisie du bloc dans le métier (avant de quitter le bloc et avant l'enregistrement)
		/// </summary>
		void PrepareData();

		/// <summary>
		/// Montre l'erreur du métier si elle porte sur une donnée du bloc
		/// </summary>
		/// <returns>true si c'est le cas</returns>
		bool ShowError(int Erreur);

		/// <summary>
		/// Le bloc a changé le métier : la fenêtre réaffiche ses autres blocs
		/// </summary>
		event EventHandler MetierChanged;
	}
}
