using System.IO;
using System.Xml.Serialization;

namespace TemplateObjet
{
	/// <summary>
	/// Objet copiable en profondeur par ses champs et propriétés publics (ceux qu'il écrit en XML)
	/// </summary>
	public abstract class AutoObject
	{
		/// <summary>
		/// Copie indépendante de l'objet
		/// </summary>
		public static object StaticClone(object Objet)
		{
			if (Objet == null)
				return null;
			var serialiseur = new XmlSerializer(Objet.GetType());
			using (var flux = new MemoryStream())
			{
				serialiseur.Serialize(flux, Objet);
				flux.Position = 0;
				return serialiseur.Deserialize(flux);
			}
		}
	}
}
