namespace Listes
{
	/// <summary>
	/// Contrôle qui enveloppe une fenêtre de saisie : GetContain rend la saisie qu'il contient
	/// </summary>
	public interface IBrowseRecordFormTemplateContainer
	{
		IBrowseRecordFormTemplate GetContain();
	}
}
