using TemplateObjet;

namespace RepGestionBase
{
	/// <summary>
	/// Tâche planifiée dont les arguments sont un objet sérialisé en XML
	/// </summary>
	/// <typeparam name="T">Classe des arguments</typeparam>
	public abstract class CronTacheWithArgs<T> : CronTache where T : SerializableXml<T>, new()
	{
		/// <summary>
		/// Les arguments de la tâche
		/// </summary>
		protected T _Configuration = new T();

		public override void LoadArgs(string Xml)
		{
			_Configuration = SerializableXml<T>.LoadFromXML(Xml);
		}
	}
}
