// Stand-in du moteur d'impression et d'aperçu des éditions (non reconstruit) : il ne montre ni n'imprime,
// il dessine les pages de chaque édition dans un fichier PDF (PDFsharp) et dit où il l'a écrit.
// Le dossier est celui du réglage VEGA_EDITIONS, sinon le dossier temporaire du système.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LoadResources;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using TemplateObjet;
using VReport.Formaters;

namespace LienSGBDM.Impressions
{
	/// <summary>
	/// Aperçu avant impression des éditions
	/// </summary>
	public static class VReporter
	{
		/// <summary>
		/// Donne l'édition à montrer, construite dans le contexte de l'aperçu
		/// </summary>
		public delegate VReport.VReport VReportGiverHandlerSingle(ContexteFrontEnd ctx);

		/// <summary>
		/// Dossier des fichiers écrits
		/// </summary>
		public static string Dossier
		{
			get { return Environment.GetEnvironmentVariable("VEGA_EDITIONS") ?? Path.Combine(Path.GetTempPath(), "vega-editions"); }
		}

		public static void BuildAndPreview(Form Owner, VReportGiverHandlerSingle Giver, CultureInfo Culture)
		{
			BuildAndPreview(Owner, new List<VReport.VReport> { Giver(new ContexteFrontEnd(new ProgressTraitment())) }, Culture);
		}

		/// <summary>
		/// Met en pages les éditions et les écrit dans un PDF, une page PDF par page d'édition
		/// </summary>
		public static void BuildAndPreview(Form Owner, List<VReport.VReport> Reports, CultureInfo Culture)
		{
			var ctx = new ContexteFrontEnd(new ProgressTraitment());
			using (var doc = new PdfDocument())
			{
				doc.Info.Title = string.Join(", ", Reports.Select(r => r.Name));
				foreach (VReport.VReport rapport in Reports)
				{
					VReportFormater pages = rapport.Build(ctx, Culture);
					foreach (Action<XGraphics> dessin in pages.Pages)
					{
						PdfPage page = doc.AddPage();
						page.Width = XUnit.FromPoint(pages.PageSize.Width);
						page.Height = XUnit.FromPoint(pages.PageSize.Height);
						using (XGraphics g = XGraphics.FromPdfPage(page))
							dessin(g);
					}
				}
				Directory.CreateDirectory(Dossier);
				string nom = string.Concat((Reports.Count == 1 ? Reports[0].Name : "Editions").Split(Path.GetInvalidFileNameChars()));
				string fichier = Path.Combine(Dossier, nom + " " + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".pdf");
				int nbPages = doc.PageCount;
				doc.Save(fichier);
				MessageBox.Show(Owner, LoadPack.StringFormat("L'aperçu ({0} page(s)) est écrit dans :\n{1}", nbPages, fichier), LoadPack.Translate("Aperçu"),
								MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
