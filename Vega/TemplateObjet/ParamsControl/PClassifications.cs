using System.Collections.Generic;
using System.Linq;

namespace TemplateObjet.ParamsControl
{
	/// <summary>
	/// Les niveaux de la classification des articles, tirés des paramètres de l'utilisateur
	/// </summary>
	public class PClassifications
	{
		private readonly List<PClassification> _Niveaux;

		private PClassifications(IEnumerable<string> Noms)
		{
			_Niveaux = Noms.Select((n, i) => new PClassification(i + 1, n)).ToList();
		}

		public static PClassifications GetParametreClassification(IParamsValues UserParams)
		{
			return new PClassifications(UserParams.LocalComportement.NiveauxClassification ?? new string[0]);
		}

		/// <summary>
		/// Les niveaux, du premier au dernier
		/// </summary>
		public IEnumerable<PClassification> ParametreClassification { get { return _Niveaux; } }
	}
}
