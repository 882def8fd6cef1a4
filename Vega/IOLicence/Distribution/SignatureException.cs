using System;

namespace IOLicence.Distribution
{
	/// <summary>
	/// Le fichier n'est pas signé par l'éditeur
	/// </summary>
	public class SignatureException : Exception
	{
		public SignatureException() : base(LoadResources.LoadPack.Translate("Ce fichier n'est pas signé par l'éditeur : il ne peut être importé qu'avec les options d'import et d'export de bases."))
		{
		}
	}
}
