namespace LoadResources
{
	/// <summary>
	/// Texte à traduire au moment de son affichage
	/// </summary>
	public class LString
	{
		private readonly string _Texte;

		private LString(string Texte)
		{
			_Texte = Texte;
		}

		public static LString From(string Texte)
		{
			return new LString(Texte);
		}

		public override string ToString()
		{
			return LoadPack.Translate(_Texte);
		}
	}
}
