using System.Collections.Generic;
using VReport.Etiquette;

namespace EditionsSpec.Etiquettes
{
	/// <summary>
	/// Les données des étiquettes d'une planche, lues une à une
	/// </summary>
	public class PlancheEtiquettesDataSet
	{
		/// <summary>
		/// Une étiquette lue
		/// </summary>
		public class Ligne
		{
			public EtiquetteData Data { get; set; }
		}

		private readonly IList<EtiquetteData> _Donnees;
		private int _Position;

		public PlancheEtiquettesDataSet(IList<EtiquetteData> Donnees)
		{
			_Donnees = Donnees;
		}

		/// <summary>
		/// Le nombre d'étiquettes
		/// </summary>
		public int Count { get { return _Donnees.Count; } }

		/// <summary>
		/// L'étiquette suivante, null après la dernière
		/// </summary>
		public Ligne Read()
		{
			return _Position < _Donnees.Count ? new Ligne { Data = _Donnees[_Position++] } : null;
		}
	}
}
