using System;
using System.Collections.Generic;
using PdfSharp.Drawing;

namespace VReport.Formaters
{
	/// <summary>
	/// Édition mise en pages : ses pages à dessiner (taille en points) et le jeu de données d'où elles viennent
	/// </summary>
	public class VReportFormater
	{
		private readonly List<Action<XGraphics>> _Pages = new List<Action<XGraphics>>();

		public VReportFormater(VReport Report, XSize PageSize, object BaseDataSet)
		{
			this.Report = Report;
			this.PageSize = PageSize;
			this.BaseDataSet = BaseDataSet;
		}

		public VReport Report { get; private set; }
		public XSize PageSize { get; private set; }
		public object BaseDataSet { get; private set; }

		/// <summary>
		/// Les pages : chacune se dessine sur le XGraphics de sa page
		/// </summary>
		public IList<Action<XGraphics>> Pages { get { return _Pages; } }
	}
}
