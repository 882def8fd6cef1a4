using System.Security.Cryptography;
using System.Text;

namespace TemplateObjet.API
{
	/// <summary>
	/// Empreinte MD5
	/// </summary>
	public static class Md5Hash
	{
		/// <summary>
		/// L'empreinte MD5 des octets, en hexadécimal minuscule
		/// </summary>
		public static string HexaHash(byte[] Octets)
		{
			var res = new StringBuilder();
			using (MD5 md5 = MD5.Create())
				foreach (byte b in md5.ComputeHash(Octets))
					res.Append(b.ToString("x2"));
			return res.ToString();
		}
	}
}
