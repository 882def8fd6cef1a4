using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace RepGestionBase.Replication
{
	/// <summary>
	/// Flux d'instructions de réplication écrit en XML :
	/// &lt;Instructions&gt;&lt;Insert Table="t"&gt;&lt;Field Champ="c"&gt;valeur&lt;/Field&gt;...&lt;/Insert&gt;...&lt;/Instructions&gt;
	/// </summary>
	public class Instructions : List<InstructionInsert>
	{
		/// <summary>
		/// Lit le flux ; null si ce n'est pas un flux d'instructions
		/// </summary>
		public static Instructions LoadFromXML(StreamReader Flux)
		{
			XDocument doc;
			try
			{
				doc = XDocument.Load(Flux);
			}
			catch (XmlException)
			{
				return null;
			}
			if (doc.Root == null || doc.Root.Name.LocalName != "Instructions")
				return null;

			var res = new Instructions();
			foreach (XElement ins in doc.Root.Elements("Insert"))
			{
				var champs = new Fields();
				champs.AddRange(ins.Elements("Field").Select(f => new Field((string)f.Attribute("Champ"), f.Value)));
				res.Add(new InstructionInsert((string)ins.Attribute("Table") ?? "", champs));
			}
			return res;
		}
	}
}
