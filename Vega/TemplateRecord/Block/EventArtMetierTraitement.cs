using System;
using RepGestionBase;
using RepMetier;

namespace TemplateRecord.Block
{
	/// <summary>
	/// Création du métier d'une fenêtre à blocs dans un traitement : l'abonné le crée dans son contexte
	/// </summary>
	public class EventArtMetierTraitement : EventArgs
	{
		public EventArtMetierTraitement(ContexteMetier Contexte)
		{
			ContexteMetier = Contexte;
		}

		public ContexteMetier ContexteMetier { get; private set; }
		public CMetier Metier { get; set; }
	}

	/// <summary>
	/// Création du métier d'une fenêtre à blocs sans accès à la base
	/// </summary>
	public class EventArgMetier : EventArgs
	{
		public CMetier Metier { get; set; }
	}

	/// <summary>
	/// Chargement du métier de la référence d'une fenêtre à blocs
	/// </summary>
	public class EventArtMetierLoad : EventArtMetierTraitement
	{
		public EventArtMetierLoad(ContexteMetier Contexte, object Reference) : base(Contexte)
		{
			No_Reference = Reference;
		}

		public object No_Reference { get; private set; }
	}
}
