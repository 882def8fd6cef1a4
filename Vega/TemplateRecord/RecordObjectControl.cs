using System.Windows.Forms;

namespace TemplateRecord
{
	/// <summary>
	/// Saisie d'un enregistrement : elle signale l'écriture de ses données (DataWrited)
	/// </summary>
	public class RecordObjectControl : UserControl
	{
		/// <summary>
		/// Les données viennent d'être écrites ; CloseWindow à false garde la fenêtre ouverte
		/// </summary>
		public class DataWritedEventArgs : System.EventArgs
		{
			public bool CloseWindow { get; set; } = true;
		}

		public delegate void DataWritedEventHandler(RecordObjectControl Source, DataWritedEventArgs Args);

		public event DataWritedEventHandler DataWrited;

		/// <returns>true si la fenêtre doit se fermer</returns>
		protected bool OnDataWrited()
		{
			var args = new DataWritedEventArgs();
			if (DataWrited != null)
				DataWrited(this, args);
			return args.CloseWindow;
		}
	}
}
