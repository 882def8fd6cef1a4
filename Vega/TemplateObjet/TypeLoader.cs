using System;
using System.Linq;

namespace TemplateObjet
{
	/// <summary>
	/// Résout les noms de type écrits dans les fichiers ("BaseSetup.ParamCPModif, BaseSetup")
	/// </summary>
	public static class TypeLoader
	{
		/// <summary>
		/// Type.GetType(nom), sinon le type de ce nom complet dans un assemblage chargé
		/// </summary>
		public static Type Resoudre(string Nom)
		{
			Type res = Type.GetType(Nom, false);
			if (res != null)
				return res;

			string nomComplet = Nom.Split(',')[0].Trim();
			res = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(nomComplet, false)).FirstOrDefault(t => t != null);
			if (res == null)
				throw new TypeLoadException(string.Format(LoadResources.LoadPack.Translate("Type introuvable : {0}"), Nom));
			return res;
		}
	}
}
