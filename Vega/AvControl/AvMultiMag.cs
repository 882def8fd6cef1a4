using System.Collections.Generic;
using System.Linq;
using AvTextBox;
using InfosReaders;

namespace AvControl
{
	/// <summary>
	/// Choix de plusieurs magasins par leur numéro
	/// </summary>
	public class AvMultiMag : AvMagasin
	{
		/// <summary>
		/// Coche les magasins de la liste
		/// </summary>
		public void IncludeListMags(List<long> NoMagasins)
		{
			foreach (InfosMagasin m in MagasinsDispo)
				SetActif(m, NoMagasins.Contains(m.NoMagasin));
		}

		/// <summary>
		/// Les numéros des magasins cochés
		/// </summary>
		public List<long> GetListMags()
		{
			return MagasinsDispo.Where(IsActif).Select(m => m.NoMagasin).ToList();
		}
	}
}
