using System.IO;
using System.Xml.Serialization;

namespace TemplateObjet
{
	/// <summary>
	/// Objet enregistré en XML par ses champs et propriétés publics
	/// </summary>
	/// <typeparam name="T">La classe elle-même</typeparam>
	public abstract class SerializableXml<T> where T : SerializableXml<T>, new()
	{
		private static readonly XmlSerializer _Serializer = new XmlSerializer(typeof(T));

		/// <summary>
		/// Relit un objet écrit par ToXML
		/// </summary>
		public static T LoadFromXML(string Xml)
		{
			using (var lecteur = new StringReader(Xml))
				return (T)_Serializer.Deserialize(lecteur);
		}

		/// <summary>
		/// Écrit l'objet en XML
		/// </summary>
		public string ToXml()
		{
			return ToXML();
		}

		/// <summary>
		/// Écrit l'objet en XML
		/// </summary>
		public string ToXML()
		{
			using (var ecrivain = new StringWriter())
			{
				_Serializer.Serialize(ecrivain, this);
				return ecrivain.ToString();
			}
		}
	}
}
