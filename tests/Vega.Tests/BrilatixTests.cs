/*
 * Runs the Brilatix cron end to end. Each test writes sales, payments, a correction table and a
 * dt20 line into a temporary folder, then writes the cron arguments as XML. It then calls
 * Replicateur.Cron.Executer in the same process and checks the export folder, the archive zip and
 * the emptied source. In the FTP case a pyftpdlib child process serves the parent of the source
 * folder, so the server path "/in" is the same folder the local case reads. Dispose kills that
 * process and deletes the folder. A last test round-trips three other argument types through XML.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Jaldadex;
using NetworkLayer.Utilitaires;
using velleMex;
using VEGABoite;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// J1 : le cron Brilatix exécuté par `Replicateur cron`, depuis un dossier local ou un serveur FTP (pyftpdlib),
	/// et l'éditeur de ses arguments ouvert du menu de VEGABoite ; J2 : les autres arguments en XML
	/// </summary>
	public class BrilatixTests : IDisposable
	{
		/// <summary>
		/// The GUID gives each test instance its own folder, and Chemin builds every path inside
		/// it, so Dispose can delete everything in one call.
		/// </summary>
		private readonly string _Dossier = Path.Combine(Path.GetTempPath(), "brilatix-test-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Set only by ServeurFtp, so it stays null in the local tests.
		/// </summary>
		private Process _Ftp;

		private string Chemin(string Nom) { return Path.Combine(_Dossier, Nom); }

		public void Dispose()
		{
			// Killing a process that has already exited throws InvalidOperationException, hence
			// the HasExited check.
			if (_Ftp != null && !_Ftp.HasExited)
				_Ftp.Kill();
			if (Directory.Exists(_Dossier))
				Directory.Delete(_Dossier, true);
		}

		/// <summary>
		/// Deux ventes (la V1 porte un code exclu), leurs règlements, une table de correction et un dt20
		/// </summary>
		private void Fichiers(string Source, string LigneDt20)
		{
			Directory.CreateDirectory(Source);
			// Builds a 19-field pipe-separated sale line. Indices 3 (date), 5 (store), 8 (sale
			// link), 10 (client), 11 and 12 (prices), 13 (code), 15 (quantity), 16 (sign) and 18
			// ("ND" + link) are set. The other entries stay null, which string.Join writes as
			// empty fields.
			Func<string, string, string, string, string, string, string> dt42 = (lien, client, pvu, pvt, code, qte) =>
			{
				var f = new string[19];
				f[3] = "15/03/2024"; f[5] = "MAG1"; f[8] = lien; f[10] = client; f[11] = pvu; f[12] = pvt; f[13] = code; f[15] = qte; f[16] = "+"; f[18] = "ND" + lien;
				return string.Join("|", f);
			};
			// V1 carries code 0001234 and the arguments list 1234, yet the expected CSV holds only
			// V2 rows, so the cron is expected to match the code despite its leading zeros.
			File.WriteAllLines(Path.Combine(Source, "dt42_0001.dat"), new[] { dt42("V1", "EC12345", "8.50", "10.00", "0001234", "2"), dt42("V2", "", "5.00", "6.00", "5678", "1") });
			File.WriteAllLines(Path.Combine(Source, "dt43_0001.dat"), new[] { "43||V1|||CB|20.00", "43||V2|||ESP|6.00" });
			// Each correction row ends with a key and its replacement: K1 maps to V1 and K2 maps
			// to V2. The first test expects the dt20 fields K1 and K2 to come out as V1 and V2.
			File.WriteAllLines(Path.Combine(Source, "dt13_0001.dat"), new[] { "13|DI1|C1|K1|V1", "13|DI2|C2|K2|V2" });
			File.WriteAllLines(Path.Combine(Source, "dt20_0001.dat"), new[] { LigneDt20 });
		}

		private static string Dt20(string Champ3, string Champ4)
		{
			// Thirty-six fields, so index 35 exists. Fields 3 and 4 are the ones the correction
			// rewrites, and fields 34 and 35 are expected to pass through unchanged.
			var f = new string[36];
			f[0] = "20"; f[3] = Champ3; f[4] = Champ4; f[34] = "C1"; f[35] = "C2";
			return string.Join("|", f);
		}

		private string ArgsXml(VNWURL Url)
		{
			string fichier = Chemin("Brilatix.xml");
			// DeleteServeur = true is why the tests expect the source folder to be empty after a
			// successful run.
			File.WriteAllText(fichier, new CronArgsBrilatix { URL = Url, DeleteServeur = true, CheminFichier = Chemin("export"), ListCode = "1234" }.ToXML());
			return fichier;
		}

		/// <summary>
		/// Sert le dossier par pyftpdlib sur 127.0.0.1, sur un port libre
		/// </summary>
		private int ServeurFtp(string Racine)
		{
			// Binding to port 0 lets the OS pick a free port. The listener is stopped at once so
			// pyftpdlib can bind that port itself.
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			// -w grants write access, which the cron needs to delete source files. The root path
			// is quoted in case the temporary path contains spaces.
			_Ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -w -u vega -P secret -d \"{1}\"", port, Racine)) { UseShellExecute = false, RedirectStandardError = true });
			// The empty handler plus BeginErrorReadLine keep draining the redirected stderr, so
			// the server never blocks on a full pipe.
			_Ftp.ErrorDataReceived += (s, e) => { };
			_Ftp.BeginErrorReadLine();
			// Tries to connect up to 100 times, 100 ms apart (about 10 s), and returns the port on
			// the first successful connection.
			for (int i = 0; i < 100; i++)
				try
				{
					using (new TcpClient("127.0.0.1", port))
						return port;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			throw new Exception("pyftpdlib ne répond pas");
		}

		private int Cron(string Xml, out string Sortie)
		{
			var ecrivain = new StringWriter();
			// The arguments mirror a command line "cron Jaldadex Brilatix <xml>". The log goes to
			// the StringWriter; the tests treat 0 as success and 1 as failure.
			int rc = Replicateur.Cron.Executer(new[] { "cron", "Jaldadex", "Brilatix", Xml }, ecrivain);
			Sortie = ecrivain.ToString();
			return rc;
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void Brilatix_convertit_les_ventes_corrige_le_dt20_copie_archive_et_supprime_a_la_source(bool Ftp)
		{
			// The source sits under "ftp/in", so an FTP root of Chemin("ftp") plus path "/in"
			// reaches the same files as the local case.
			string source = Chemin("ftp/in");
			Fichiers(source, Dt20("K1", "K2"));
			string xml = ArgsXml(Ftp ? new VNWURL { Scheme = "ftp", Host = "127.0.0.1", Port = ServeurFtp(Chemin("ftp")), User = "vega", Password = "secret", Path = "/in" } : new VNWURL { Path = source });

			string sortie;
			// The cron output is passed as the assertion message, so a failure shows the log.
			Assert.True(Cron(xml, out sortie) == 0, sortie);

			string export = Chemin("export");
			// Expected rows: E is the header, with 15/03/2024 rewritten as 2024-03-15 and the
			// store lower-cased. D, A and R are V2's sale, article and payment. Nothing of V1
			// appears.
			Assert.Equal(new[] { "E|2024-03-15|mag1", "D|v2|1|ndv2|\"\"||||||||||||||||", "A|5678|||1|5.00|6.00|Normale|False|", "R|esp|6.00||||" },
				File.ReadAllLines(Path.Combine(export, string.Format("P_DTVente-{0:yyyy-MM-dd}.csv", DateTime.Now))));
			Assert.Equal(Dt20("V1", "V2"), File.ReadAllLines(Path.Combine(export, "P_dt20_0001.dat")).Single());
			string[] fichiers = { "dt13_0001.dat", "dt20_0001.dat", "dt42_0001.dat", "dt43_0001.dat" };
			Assert.All(fichiers, f => Assert.True(File.Exists(Path.Combine(export, f))));
			// Single() requires exactly one archive. Its entry names, sorted, must equal the four
			// source files.
			using (ZipArchive zip = ZipFile.OpenRead(Directory.GetFiles(Chemin("ArchiveConversion-VEGA"), "Archive-*.zip").Single()))
				Assert.Equal(fichiers, zip.Entries.Select(e => e.Name).OrderBy(n => n));
			Assert.Empty(Directory.GetFiles(source));
		}

		[Fact]
		public void Une_ligne_dt20_trop_courte_est_journalisee_et_met_la_tache_en_erreur()
		{
			// "20|K1|K2" has only three fields, so reading field 3 or 4 is expected to raise
			// IndexOutOfRangeException.
			Fichiers(Chemin("in"), "20|K1|K2");
			string sortie;
			Assert.Equal(1, Cron(ArgsXml(new VNWURL { Path = Chemin("in") }), out sortie));
			Assert.Contains("[Avertissement] IndexOutOfRangeException", sortie);
			// The failure is logged as a warning, and the final output line must be the "Erreur :"
			// summary.
			Assert.StartsWith("Erreur :", sortie.Trim().Split('\n').Last());
			// No archive and four source files still present show that the error stops the run
			// before archiving and deletion.
			Assert.False(Directory.Exists(Chemin("ArchiveConversion-VEGA")));
			Assert.Equal(4, Directory.GetFiles(Chemin("in")).Length);
		}

		[Fact]
		public void L_editeur_ouvert_du_menu_enregistre_le_XML_que_lit_cron()
		{
			Fichiers(Chemin("in"), Dt20("K1", "K2"));
			Parametre.CurrentUser.ConnexionAdministrateur("test");
			// The main window is given the test assembly's directory.
			using (var principale = new FenetrePrincipale(Path.GetDirectoryName(typeof(BrilatixTests).Assembly.Location)))
			{
				principale.Show();
				// The "|" separates the menu path from the entry, and the editor returned must be
				// an ArgsBrilatix form.
				Form editeur = principale.Ouvrir("Import - Export/Conversion|Brilatix");
				Assert.IsType<ArgsBrilatix>(editeur);
				Ihm.Controle<TextBox>(editeur, "fichier").Text = Chemin("Brilatix.xml");
				// The URL box accepts a plain local path, like the VNWURL with only Path in the
				// first test.
				Ihm.Controle<TextBox>(editeur, "url").Text = Chemin("in");
				Ihm.Controle<TextBox>(editeur, "cheminFichier").Text = Chemin("export");
				Ihm.Controle<TextBox>(editeur, "listCode").Text = "1234";
				Ihm.Bouton(editeur, "Enregistrer").PerformClick();
				// Saving must close and dispose the editor; the cron then reads the XML it wrote.
				Assert.True(editeur.IsDisposed);
			}
			string sortie;
			Assert.True(Cron(Chemin("Brilatix.xml"), out sortie) == 0, sortie);
			// Four lines, as in the first test: header, sale, article and payment for V2 only.
			Assert.Equal(4, File.ReadAllLines(Directory.GetFiles(Chemin("export"), "P_DTVente-*.csv").Single()).Length);
		}

		[Fact]
		public void Les_trois_autres_arguments_se_relisent_egaux()
		{
			// Port 2121 is only serialized here; no server is contacted.
			var url = new VNWURL { Scheme = "ftp", Host = "127.0.0.1", Port = 2121, User = "u", Password = "p", Path = "/in" };
			var jaldadex = new CronArgsJaldadex { URL = url, NJour = 9, ExportVente = true, ListMagasin = new System.Collections.Generic.List<string> { "M1", "M2" }, EmailAddress = "a@b.fr" };
			var topVente = new CronArgsJaldadexTopVente { URL = url, URL2 = new VNWURL { Path = "/local" } };
			var comarch = new CronArgsComarch { URL = url, No_Param_Referencier2 = "SETUP", TempList = true, NonReTelechargement = false, ListMagasin = { "M3" }, EmailAddress2 = "c@d.fr" };
			// Comparing the XML before and after LoadFromXML checks that every property survives
			// the round trip.
			Assert.Equal(jaldadex.ToXML(), CronArgsJaldadex.LoadFromXML(jaldadex.ToXML()).ToXML());
			Assert.Equal(topVente.ToXML(), CronArgsJaldadexTopVente.LoadFromXML(topVente.ToXML()).ToXML());
			Assert.Equal(comarch.ToXML(), CronArgsComarch.LoadFromXML(comarch.ToXML()).ToXML());
			Assert.Contains("<string>M2</string>", jaldadex.ToXML());
		}
	}
}
