using System.Threading;

namespace RepGestionBase.Replication
{
	/// <summary>
	/// Référence d'une ligne tenue en mémoire (un contact d'une fiche pas encore écrit, par exemple) :
	/// un numéro unique dans l'application, la ligne n'ayant pas encore de clé en base
	/// </summary>
	public sealed class MagicNumber
	{
		private static long _Dernier;

		public MagicNumber()
		{
			Valeur = Interlocked.Increment(ref _Dernier);
		}

		public long Valeur { get; private set; }

		public override string ToString()
		{
			return "#" + Valeur;
		}
	}
}
