using System;
using PlugIns;

namespace AvForm.FormFlottante
{
	/// <summary>
	/// Entrée de plug-in qui déclare un onglet (TabForm) des fiches nommées : l'hôte l'enregistre auprès
	/// de ConteneurTabForm, qui l'ajoute aux conteneurs de ces fiches
	/// </summary>
	public class TabFormPluginEntry : PluginEntry
	{
		/// <param name="TabFormType">L'onglet</param>
		/// <param name="Fiches">Les fiches (RecordMetier) qui le portent</param>
		public TabFormPluginEntry(Type TabFormType, params Type[] Fiches) : base(TabFormType.Name)
		{
			this.TabFormType = TabFormType;
			this.Fiches = Fiches;
		}

		public Type TabFormType { get; private set; }
		public Type[] Fiches { get; private set; }
	}
}
