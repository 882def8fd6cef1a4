using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace VReport.Etiquette
{
	/// <summary>
	/// Polices des éditions PDF : les fichiers TrueType du système (dossiers de polices de Linux et de Windows).
	/// Une police absente est remplacée par DejaVu Sans, Liberation Sans ou Arial ; un style absent est simulé.
	/// </summary>
	public class PolicesSysteme : IFontResolver
	{
		private static readonly object _Verrou = new object();
		private static readonly string[] _Remplacantes = { "dejavusans", "liberationsans", "arial" };
		private readonly Dictionary<string, string> _Fichiers = new Dictionary<string, string>();

		/// <summary>
		/// Donne ces polices à PdfSharp, une fois
		/// </summary>
		public static void Installer()
		{
			lock (_Verrou)
				if (GlobalFontSettings.FontResolver == null)
					GlobalFontSettings.FontResolver = new PolicesSysteme();
		}

		private PolicesSysteme()
		{
			string windows = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
			foreach (string dossier in new[] { "/usr/share/fonts", "/usr/local/share/fonts", windows }.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)))
				foreach (string f in Directory.EnumerateFiles(dossier, "*.ttf", SearchOption.AllDirectories))
				{
					string cle = Normaliser(Path.GetFileNameWithoutExtension(f));
					if (!_Fichiers.ContainsKey(cle))
						_Fichiers[cle] = f;
				}
		}

		private static string Normaliser(string Nom)
		{
			return new string(Nom.ToLowerInvariant().Where(char.IsLetterOrDigit).ToArray());
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
		{
			string[] styles = bold && italic ? new[] { "bolditalic", "boldoblique", "z" } : bold ? new[] { "bold", "bd" } : italic ? new[] { "italic", "oblique", "i" } : new[] { "", "regular" };
			foreach (string famille in new[] { Normaliser(familyName) }.Concat(_Remplacantes))
			{
				string fichier;
				foreach (string style in styles)
					if (_Fichiers.TryGetValue(famille + style, out fichier))
						return new FontResolverInfo(fichier);
				if (_Fichiers.TryGetValue(famille, out fichier) || _Fichiers.TryGetValue(famille + "regular", out fichier))
					return new FontResolverInfo(fichier, bold, italic);
			}
			return null;
		}

		public byte[] GetFont(string faceName)
		{
			return File.ReadAllBytes(faceName);
		}
	}
}
