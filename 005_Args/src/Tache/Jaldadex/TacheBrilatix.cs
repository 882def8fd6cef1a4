/*
 * Runs a scheduled conversion job that gathers DT files from an FTP server or a local folder into
 * a temporary folder per licence, extracts them, and builds pipe-separated output files in
 * CheminFichier. DT42 and DT43 lines are merged by link code into sales with their detail and
 * payment lines, and written as E/D/A/R records. DT13 supplies a lookup that rewrites two columns
 * of the latest DT20 file. Every dt* file is then copied as is, the gathered sources are zipped,
 * the sources are optionally deleted, and any logged warning or error marks the run as failed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RepGestionBase;
using LoadResources;
using System.IO;
using NetworkLayer.Utilitaires;
using System.Text.RegularExpressions;
using RepCommon;
using RepGestionSQL.Utilitaire;
using piu_Systeme.Utilitaire;

namespace velleMex
{ 
	/// <summary>
	/// Tache de lancement de l'actualisation de la liaison
	/// </summary>
	public class TacheBrilatix : CronTacheWithArgs<CronArgsBrilatix>
	{
		/// <summary>
		/// Compteur d'archivage
		/// </summary>
		static private int CptArchive;

		/// <summary>
		/// Constructeur de tache d'export planifie
		/// </summary>
		public TacheBrilatix() : base() { }

		/// <summary>
		/// Lancement automatique de la tache
		/// </summary>
		/// <param name="ctx">Contexte de l'objet</param>
		/// <param name="OutArgs">Arguments de resultat</param>
		protected override void Run(ContexteReplicateur ctx, CronTacheRunOutArgs OutArgs)
		{
			TmpCSV = true;
			OutArgs.IsError = false;

			// Clears the error flag before delegating, so only warnings or errors logged during
			// this run can set it again.
			ImportationGeneral(ctx, OutArgs);
		}
		/// <summary>
		/// apel la fonction d'importation
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="OutArgs"></param>
		private void ImportationGeneral(ContexteReplicateur ctx, CronTacheRunOutArgs OutArgs)
		{
			// With NonReTelechargement set, remote files dated before three days ahead of the last
			// successful run are skipped.
			DateTime DtLimite = LastExecutionWithoutError.AddDays(-3);
			OutArgs.IsError = false;
			// Wrapping the list in semicolons lets Contains match whole entries only: ListCode
			// "12;34" gives ";12;34;", so ";12;" matches but ";1;" does not.
			string list_lien = ";" + this._Configuration.ListCode.Trim() + ";";
			using (ctx.UseLog("Conversion", true, true, false, false))
			{
				ctx.Logs.Info(LoadPack.StringFormat("Importation automatique"));

				try
				{
					Dictionary<string, string> TabFichier = new Dictionary<string, string>();
					// The folder is named after the licence, and any leftover content from an
					// earlier run is wiped before it is recreated.
					string CheminDessus = ctx.Daemon.Config.TmpExePath + "conversion-" + ctx.Daemon.Licence.Name;
					DirectoryInfo diTMP = null;
					if (Directory.Exists(CheminDessus))
					{

						diTMP = new DirectoryInfo(CheminDessus);
						ctx.Logs.Info(LoadPack.StringFormat("Suppression des fichiers temporaires dans le dossier {0}", CheminDessus));
						TemplateObjet.IOPlus.DeleteDossier(CheminDessus);
					}
					diTMP = Directory.CreateDirectory(CheminDessus);
					ctx.Logs.Info(LoadPack.StringFormat("Création du dossier {0}", CheminDessus));
					// The trailing semicolon yields an empty pattern, whose regex "^$" matches no
					// name; repeated patterns are harmless because TabFichier prevents a second
					// download.
					string[] listfiles = "DT*.*;DT*.*;dt*.*;dt*.*;".Split(new char[] { ';' });
					// import depuis le serveur
					if (this._Configuration.URL.Host != "")
					{
						FtpClient client = new FtpClient(ctx.Daemon.Config.Proxy);
						client.URL = this._Configuration.URL;
						client.Login(ctx.ProgressTraitment);

						try
						{
							FtpClient.InfoFileFTP[] trt = client.GetFileListAll(ctx.ProgressTraitment);
							foreach (string file in listfiles)
							{
								// Wildcards become regex groups, so "DT*.*" becomes
								// "^DT(.*).(.*)$"; the dot stays a regex any-character and
								// matching is case-sensitive, hence both DT and dt patterns.
								Regex r = new Regex(("^" + file + "$").Replace("?", "(.)").Replace("*", "(.*)"));
								foreach (FtpClient.InfoFileFTP fichier in trt)
								{
									if (r.IsMatch(fichier.Name))
									{
										if (!TabFichier.ContainsKey(fichier.Name))
										{
											// A file is taken when it is recent enough or when
											// re-downloading is allowed.
											if (fichier.Date >= DtLimite || !this._Configuration.NonReTelechargement)
											{
												// The name is recorded before the download, so a
												// failed download still stays in TabFichier and is
												// part of the later archive and deletion steps.
												TabFichier.Add(fichier.Name, "");
												ctx.Logs.Info(LoadPack.StringFormat("Téléchargement du fichier : {0}", fichier.Name));
												try
												{
													client.Download(ctx.ProgressTraitment, fichier.Name, CheminDessus.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + fichier.Name);
												}
												catch (Exception e)
												{
													// A single failed download is logged as a warning
													// and the loop continues; the warning later marks
													// the whole run as failed.
													ctx.Logs.Warning(e);
												}
											}
											else
												ctx.Logs.Info(LoadPack.StringFormat("Déjà Téléchargement précédemment de : {0}", fichier.Name));
										}
									}
								}//foreach(FtpClient.InfoFileFTP fichierF in trt)
							}//foreach(string file in listfiles)
						}
						finally
						{
							client.Close();
						}
					}// if (_Configuration.URL.Host !="")
					else
					{// le chemin ce trouve en local
						// Normalises separators and drops the trailing one; this rewrites the
						// configuration object, which the deletion step repeats on the same value.
						this._Configuration.URL.Path = this._Configuration.URL.Path.Replace('/', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
						List<FileInfo> ListFile = new List<FileInfo>();
						// GetFiles throws if the folder does not exist; the outer catch turns that
						// into a warning.
						ListFile.AddRange(new DirectoryInfo(this._Configuration.URL.Path).GetFiles());
						ListFile.Sort(
							delegate(FileInfo x, FileInfo y) { return x.Name.CompareTo(y.Name); }
							);

						foreach (string file in listfiles)
						{
							// Both pattern and file name are lowercased, so local matching ignores
							// case, and TabFichier keys and copied names are lowercase.
							Regex r = new Regex(("^" + file.ToLower() + "$").Replace("?", "(.)").Replace("*", "(.*)"));
							foreach (FileInfo finfo in ListFile)
							{
								if (r.IsMatch(finfo.Name.ToLower()))
								{
									if (!TabFichier.ContainsKey(finfo.Name.ToLower()))
									{

										TabFichier.Add(finfo.Name.ToLower(), "");
										ctx.Logs.Info(LoadPack.StringFormat("Copie du fichier : {0}", finfo));
										finfo.CopyTo(CheminDessus.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + finfo.Name.ToLower(), true);
									}


								}

							}
						}

					}//else


					// decompression
					List<string> ListExtracted = new List<string>();
					// Receives the temporary folder and the gathered names, and fills
					// ListExtracted with the names it reports as extracted.
					ralrifen_Referencier.Utilitaire.Extracteur.DecompressionLocal(CheminDessus, TabFichier, ListExtracted);
					// affiche le resultat de l'extraction pour le journal d'activité
					foreach (string fichier in ListExtracted)
						ctx.Logs.Info(LoadPack.StringFormat("Extraction de {0}", fichier));
					// Sorting by name fixes the reading order, so for a shared link code the
					// header fields come from the last DT42 line read.
					List<FileSystemInfo> ListFichier = new List<FileSystemInfo>(diTMP.GetFileSystemInfos("dt42*.*"));
					ListFichier.AddRange(diTMP.GetFileSystemInfos("dt43*.*"));
					ListFichier.Sort(
						delegate(FileSystemInfo x, FileSystemInfo y) { return x.Name.CompareTo(y.Name); }
					);
					Dictionary<string, vente> tvente = new Dictionary<string, vente>();
					foreach (FileSystemInfo fic in ListFichier)
					{
						string nomFic = fic.Name.ToLower();
						// A name without "dt42_" or "dt43_" keeps Type 0, and the switch then
						// ignores every line of that file.
						int Type = 0;
						if (nomFic.IndexOf("dt42_") >= 0)
							Type = 42;
						else if (nomFic.IndexOf("dt43_") >= 0)
							Type = 43;
						using (StreamReader streamReader = new StreamReader(fic.FullName))
						{
							while (streamReader.Peek() >= 0 && !streamReader.EndOfStream)
							{
								string[] fields = streamReader.ReadLine().Split(new char[] { '|' });

								switch (Type)
								{
									case 42:

										// Index 18 is read, so at least 19 fields are needed;
										// shorter lines are skipped silently.
										if (fields.Length > 18)
										{
											string codelien = fields[8].Trim().ToLower();
											if (!tvente.ContainsKey(codelien))
											{
												tvente.Add(codelien, new vente());
												tvente[codelien].codelien = codelien;
											}
											vente v = tvente[codelien];
											int type_op = 1;
											// Field 16 carries the sign; quantities and amounts
											// are taken as absolute values and the sign is applied
											// afterwards.
											if (fields[16] == "-")
												type_op = -1;
											detvte dtvte = new detvte();

											dtvte.Code = fields[13].Trim().ToLower();
											dtvte.QT_Vte = Math.Abs(Convert.ToInt32(fields[15].Trim(), System.Globalization.CultureInfo.InvariantCulture)) * type_op;
											dtvte.PVU = Math.Abs(Convert.ToDecimal(fields[11].Trim(), System.Globalization.CultureInfo.InvariantCulture));
											// Total is absolute unit amount times absolute
											// quantity times the sign: field 12 "2.50", field 15
											// "3", field 16 "-" give QT_Vte -3 and PVT -7.50.
											dtvte.PVT = Math.Abs(Convert.ToDecimal(fields[12].Trim(), System.Globalization.CultureInfo.InvariantCulture)) * Math.Abs(Convert.ToInt32(fields[15].Trim(), System.Globalization.CultureInfo.InvariantCulture)) * type_op;
											// Forces the quantity negative whenever the total is
											// negative, keeping both signs aligned.
											if (dtvte.PVT < 0)
												dtvte.QT_Vte = -Math.Abs(dtvte.QT_Vte);
											v.detvtes.Add(dtvte);
											// These header fields are overwritten by every line of
											// the sale, so the last line read wins.
											v.ext = fields[17].Trim().ToLower();
											v.date = TemplateObjet.API.FormatDate.GetDate(fields[3].Trim());
											v.magasin = fields[5].Trim().ToLower();
											v.NDebit = fields[18].Trim().ToLower();
											string Code_C = fields[10].Trim().ToLower();
											// A client code starting with "ec" is cut to its first
											// four characters; one shorter than four throws, which
											// the outer catch logs as a warning, ending the run.
											if (Code_C.IndexOf("ec") == 0)
												Code_C = Code_C.Substring(0, 4);
											v.CodeClient = Code_C;
											// The code is trimmed and never null here, so IsCarte
											// is simply "non-empty client code".
											if (v.CodeClient != null && v.CodeClient != "")
												v.IsCarte = true;
										}
										break;
									case 43:
										// Index 6 is read, so at least 7 fields are needed; unlike
										// DT42 the amount keeps its sign.
										if (fields.Length > 6)
										{
											string codelien = fields[2].Trim().ToLower();
											if (!tvente.ContainsKey(codelien))
											{
												tvente.Add(codelien, new vente());
												tvente[codelien].codelien = codelien;
											}
											vente v = tvente[codelien];

											reglement reg = new reglement();
											reg.Type_Reg = fields[5].Trim().ToLower();
											// A value that cannot be parsed throws, and the outer
											// catch logs it and abandons the rest of the run.
											reg.Rg = Convert.ToDecimal(fields[6].Trim(), System.Globalization.CultureInfo.InvariantCulture);
											v.regs.Add(reg);
										}
										break;
								}

							}//while(streamReader.Peek() >= 0 && !streamReader.EndOfStream)
						}// using(StreamReader streamReader = new StreamReader(fic.FullName))
					}//foreach (FileInfo fic in ListFichier)	
					// suppression des ventes illegitimes
					Dictionary<string, List<vente>> tfichier = new Dictionary<string, List<vente>>();
					// A sale goes to the output only when none of its article codes, with leading
					// zeros removed, appears in ListCode; a sale built only from DT43 lines has no
					// articles and is always written.
					foreach (vente v in tvente.Values)
					{
						bool acceptee = false;
						foreach (detvte d in v.detvtes)
						{
							if (list_lien.Contains(";" + d.Code.TrimStart('0') + ";"))
							{
								acceptee = true;
								break;
							}
						}
						if (!acceptee)
						{
							StringBuilder chaine = new StringBuilder();
							chaine.AppendFormat("E");
							chaine.AppendFormat("|{0:yyyy-MM-dd}", v.date);
							chaine.AppendFormat("|{0}", v.magasin);
							// Sales are grouped by an "E|yyyy-MM-dd|store" header; a sale seen
							// only in DT43 keeps the default date and a null store.
							string entete = chaine.ToString(); ;
							if (!tfichier.ContainsKey(entete))
								tfichier.Add(entete, new List<vente>());

							tfichier[entete].Add(v);
						}
					}
					Directory.CreateDirectory(_Configuration.CheminFichier);
					// Named from today's date and opened with append false, so a rerun on the same
					// day replaces the file.
					using (StreamWriter streamWriter = new StreamWriter(_Configuration.CheminFichier.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + string.Format("P_DTVente-{0:yyyy}-{0:MM}-{0:dd}.csv", DateTime.Now), false, Encoding.UTF8))
					{
						foreach (KeyValuePair<string, List<vente>> item in tfichier)
						{
							streamWriter.WriteLine(item.Key);
							item.Value.Sort(
								delegate(vente x, vente y)
								{
									// codelien is set when each sale is created, so the comparison
									// never meets null.
									return x.codelien.CompareTo(y.codelien);
								}
							);
							foreach (vente v in item.Value)
							{
								StringBuilder glob = new StringBuilder();
								if (v.codelien != null)
									glob.AppendFormat("D|{0}", v.codelien);
								else
									glob.AppendFormat("D|");
								glob.AppendFormat("|{0}", v.caisse);
								glob.AppendFormat("|{0}", (v.NDebit == null ? "" : v.NDebit.ToString()));
								glob.AppendFormat("|\"{0}\"", "");
								// Both branches give the same column count: with a card, the
								// client code plus fourteen empty fields; without one, fifteen
								// empty fields.
								if (v.IsCarte)
								{
									glob.AppendFormat("|{0}", v.CodeClient);
									if (v.IsMembre)
									{// au cas ou ou sait
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
										glob.AppendFormat("|{0}", "");
									}
									else
										glob.Append("||||||||||||||");
								}
								else
									glob.Append("|||||||||||||||");
								// Each D line ends with "|" and a newline, followed by its A lines
								// and then its R lines.
								glob.AppendLine("|");


								foreach (detvte dtv in v.detvtes)
								{
									glob.AppendFormat("A");
									glob.AppendFormat("|{0}", dtv.Code.Trim());
									glob.AppendFormat("|{0}", dtv.Code_RFS);
									glob.AppendFormat("|{0}", dtv.FormatDescriptif);
									glob.AppendFormat("|{0}", dtv.QT_Vte);
									// Invariant "n" formatting uses two decimals and comma
									// thousands groups: 1234.5 becomes "1,234.50".
									glob.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "|{0:n}", dtv.PVU);
									glob.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "|{0:n}", dtv.PVT);
									glob.AppendFormat("|{0}", dtv.Statut.ToString());
									glob.AppendFormat("|{0}", dtv.Defectueux);
									glob.AppendLine("|");

								}
								foreach (reglement reg in v.regs)
								{
									glob.AppendFormat("R");
									glob.AppendFormat("|{0}", reg.Type_Reg);
									glob.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "|{0:n}", reg.Rg);
									// With Date_Dif and ValeurDevise left unset, each R line ends
									// with empty date, currency label and currency value fields.
									if (reg.Date_Dif != null)
										glob.AppendFormat("|{0:yyyy-MM-dd}", reg.Date_Dif);
									else
										glob.Append("|");
									if (reg.ValeurDevise != null)
									{
										if (reg.LibelleDevise != null)
											glob.AppendFormat("|{0}", reg.LibelleDevise);
										else
											glob.Append("|");

										glob.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "|{0:n}", reg.ValeurDevise);
									}
									else
										glob.Append("||");
									// A return voucher adds its code; otherwise the field stays
									// empty, so every R line has the same field count.
									if (reg.IsBonRetour)
										glob.AppendFormat("|{0}", reg.codeBonRetour);
									else
										glob.Append("|");
									glob.AppendLine("");

								}
								streamWriter.Write(glob.ToString());


							}//foreach(vente v in item.Value)
						}//foreach (KeyValuePair<string, List<vente>> item in tfichier)
					}// using(StreamWriter streamWriter ...)


					// ------------------------------
					// traitement des tarif
					// ------------------------------
					ListFichier = new List<FileSystemInfo>(diTMP.GetFileSystemInfos("dt13*.*"));
					ListFichier.Sort(
							delegate(FileSystemInfo x, FileSystemInfo y)	{			return x.Name.CompareTo(y.Name);	}
							);
					Dictionary<string, Dictionary<string, Dictionary<string, string>>> ListeCorrection = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
					if (ListFichier.Count > 0)
					{
						List<string> ListeLignes = new List<string>();
						// Only the last DT13 file by name is used; earlier ones are ignored.
						FileSystemInfo fic = ListFichier[ListFichier.Count - 1];
						string nomFic = fic.Name.ToLower();
						using (StreamReader streamReader = new StreamReader(fic.FullName))
						{
							while (streamReader.Peek() >= 0 && !streamReader.EndOfStream)
							{
								string[] fields = streamReader.ReadLine().Split(new char[] { '|' });
								// Fields 1 to 4 are read, so a line with fewer than five fields
								// throws into the outer catch.
								string TypeD = fields[1].Trim();
								string centraleD = fields[2].Trim();
								string cleD = fields[3].Trim();
								string valeurD = fields[4].Trim();
								if (!ListeCorrection.ContainsKey(TypeD))
								{
									ListeCorrection.Add(TypeD, new Dictionary<string, Dictionary<string, string>>());
								}
								if (!ListeCorrection[TypeD].ContainsKey(centraleD))
								{
									ListeCorrection[TypeD].Add(centraleD, new Dictionary<string, string>());
								}
								// The first value read for a type, centrale and key wins; later
								// duplicates are ignored.
								if (!ListeCorrection[TypeD][centraleD].ContainsKey(cleD))
								{
									ListeCorrection[TypeD][centraleD].Add(cleD, valeurD);
								}

							}
						}

					}

					// ------------------------------
					// traitement dp20
					// ------------------------------
					ListFichier = new List<FileSystemInfo>(diTMP.GetFileSystemInfos("dt20*.*"));
					ListFichier.Sort(
							delegate(FileSystemInfo x, FileSystemInfo y) { return x.Name.CompareTo(y.Name); }
							);
					if (ListFichier.Count > 0)
					{
						List<string> ListeLignes = new List<string>();
						// As with DT13, only the last DT20 file by name is converted.
						FileSystemInfo fic = ListFichier[ListFichier.Count - 1];
						string nomFic = fic.Name.ToLower();
						using (StreamReader streamReader = new StreamReader(fic.FullName))
						{
							while (streamReader.Peek() >= 0 && !streamReader.EndOfStream)
							{
								string[] fields = streamReader.ReadLine().Split(new char[] { '|' });
								// Field 4 is replaced through the DI2 table keyed by field 35, and
								// field 3 through DI1 keyed by field 34, so each line needs at
								// least 36 fields.
								if (ListeCorrection.ContainsKey("DI2") && ListeCorrection["DI2"].ContainsKey(fields[35].Trim()) && ListeCorrection["DI2"][fields[35].Trim()].ContainsKey(fields[4].Trim()))
								{
									fields[4] = ListeCorrection["DI2"][fields[35].Trim()][fields[4].Trim()];
								}
								if (ListeCorrection.ContainsKey("DI1") && ListeCorrection["DI1"].ContainsKey(fields[34].Trim()) && ListeCorrection["DI1"][fields[34].Trim()].ContainsKey(fields[3].Trim()))
								{
									fields[3] = ListeCorrection["DI1"][fields[34].Trim()][fields[3].Trim()];
								}
								// Lines without a match are rewritten unchanged, so the output
								// keeps every input line.
								ListeLignes.Add(string.Join("|", fields));


							}
						}
						Directory.CreateDirectory(_Configuration.CheminFichier);
						// The file name serves as the format string, so braces in it would be
						// treated as format items; the current date is only used through such an
						// item.
						using (StreamWriter streamWriter = new StreamWriter(_Configuration.CheminFichier.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + string.Format("P_" + fic.Name, DateTime.Now), false, Encoding.UTF8))
						{
							foreach (string fields in ListeLignes)
							{
								streamWriter.WriteLine(fields);


							}
						}
					}

					//------------------------------------
					// copie des fichier non supprimable
					//------------------------------------

					Directory.CreateDirectory(_Configuration.CheminFichier);
					// Every dt* file in the temporary folder, extracted ones included, is copied
					// unchanged, so a DT20 file appears beside its converted P_ version.
					ListFichier = new List<FileSystemInfo>(diTMP.GetFileSystemInfos("dt*.*"));
					foreach (FileSystemInfo fic in ListFichier)
					{
						File.Copy(fic.FullName, _Configuration.CheminFichier.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + fic.Name, true);
					}


					//----------------------------------
					// Archivage de fichier
					//----------------------------------
					if (TabFichier.Count > 0)
					{
						// The archive is written only when files were gathered, in a folder per
						// licence under the zone path.
						string DossierArchive = ctx.Daemon.Config.ZonePath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + "ArchiveConversion-" + ctx.Daemon.Licence.Name;
						if (!Directory.Exists(DossierArchive))
						{
							Directory.CreateDirectory(DossierArchive);
							ctx.Logs.Info(LoadPack.StringFormat("Création du dossier {0}", DossierArchive));
						}

						// The sortable date has ':' replaced by '.' since Windows file names
						// cannot contain ':'; the static counter keeps names distinct for archives
						// created within the same second.
						string NomFichier = DossierArchive.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + LoadPack.StringFormat("Archive-{0:s}-{1}.zip", DateTime.Now, CptArchive++).Replace(':', '.');
						ctx.Logs.Info(LoadPack.StringFormat("Création de l'archive : {0}", NomFichier));
						FileStream FichieZip = new FileStream(NomFichier, FileMode.OpenOrCreate);
						try
						{
							ZipSecurizedArchive ZipFile = new ZipSecurizedArchive(FichieZip);
							// A null password leaves the archive unprotected.
							ZipFile.Password = null;

							try
							{
								foreach (string Nom in TabFichier.Keys)
								{
									// The original names gathered earlier are added from the
									// temporary folder.
									ZipFile.AddFile(CheminDessus.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + Nom.ToLower(), Nom);

								}
							}
							finally
							{
								ZipFile.Close();
							}
						}
						finally
						{
							FichieZip.Close();
						}
					}//if(TabFichier.Count > 0)

					//----------------------------------
					// suppression des fichiers
					//----------------------------------
					if (this._Configuration.DeleteServeur)
					{

						// Deletion uses the same FTP or local choice as the gathering step,
						// removing each name held in TabFichier.
						if (this._Configuration.URL.Host != "")
						{
							FtpClient client = new FtpClient(ctx.Daemon.Config.Proxy);
							client.URL = this._Configuration.URL;
							client.Login(ctx.ProgressTraitment);

							try
							{
								foreach (string Nom in TabFichier.Keys)
								{
									client.DeleteRemoteFile(ctx.ProgressTraitment, Nom);

								}
							}
							finally
							{
								client.Close();
							}
						}
						else
						{// local
							this._Configuration.URL.Path = this._Configuration.URL.Path.Replace('/', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
							foreach (string Nom in TabFichier.Keys)
								File.Delete(this._Configuration.URL.Path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + Nom);
						}
					}//if (this._Configuration.DeleteServeur)
					// Reached only without an exception; otherwise the folder stays until the next
					// run wipes it.
					TemplateObjet.IOPlus.DeleteDossier(diTMP);
				}//try
				catch (System.Exception ex)
				{
					ctx.Logs.Warning(ex);
				}
				// Any warning, including one from a single failed download or a caught exception,
				// reports the whole run as failed.
				if (ctx.Logs.HasErrors || ctx.Logs.HasWarning)
					OutArgs.IsError = true;
				ctx.Logs.Info(LoadPack.StringFormat("Fin du traitement"));
				// Appends the link returned for this run's log to the result message.
				OutArgs.Message += TemplateObjet.API.SUlogInfo.GetLien(ctx.Logs);
			}// using(ctx.UseLog("Conversion",true,true,false,false))
		}

		/// <summary>
		/// Struct pour le tri des ventes
		/// </summary>
		class vente
		{			
			/// <summary>
			/// Code de lien 
			/// </summary>
			public string codelien;
			/// <summary>
			/// Est un vendeur carte de fidélité
			/// </summary>
			public bool IsCarte;
			/// <summary>
			/// Est un Membre opérationel
			/// </summary>
			public bool IsMembre;
			/// <summary>
			/// Debit number from DT42 field 18, written as the fourth D field.
			/// </summary>
			public string NDebit;
			/// <summary>
			/// extension du client
			/// </summary>
			public string ext;
			/// <summary>
			/// Sale date parsed from DT42 field 3; it forms part of the grouping header.
			/// </summary>
			public DateTime date;
			/// <summary>
			/// Code du magasin
			/// </summary>
			public string magasin;
			/// <summary>
			/// Est une vente hors magasin
			/// </summary>
			public bool VteExterieur = true;
			/// <summary>
			/// Written as the till field of every D line, as "1" unless changed.
			/// </summary>
			public string caisse = "1";
			/// <summary>
			/// Code Client
			/// </summary>
			public string CodeClient = "";
			/// <summary>
			/// Liste des reglements
			/// </summary>
			public List<reglement> regs = new List<reglement>();
			/// <summary>
			/// liste des details de ventes
			/// </summary>
			public List<detvte> detvtes = new List<detvte>();
		}
		/// <summary>
		/// Définition d'une structure de règlement
		/// </summary>
		class reglement
		{
			/// <summary>
			/// Payment type from DT43 field 5, lowercased.
			/// </summary>
			public string Type_Reg;
			/// <summary>
			/// Signed payment amount from DT43 field 6.
			/// </summary>
			public decimal Rg;
			/// <summary>
			/// When set, the currency label and value fill two R fields; otherwise both stay empty.
			/// </summary>
			public decimal? ValeurDevise;
			/// <summary>
			/// Le code de la devise
			/// </summary>
			public string LibelleDevise;
			/// <summary>
			/// When set, written as yyyy-MM-dd in the R line.
			/// </summary>
			public DateTime? Date_Dif;
			/// <summary>
			/// Est un bon de retour
			/// </summary>
			public bool IsBonRetour;
			/// <summary>
			/// Code du bon de retour
			/// </summary>
			public string codeBonRetour;
		}
		/// <summary>
		/// Structure d'un contenu de ligne de DT42
		/// </summary>
		class detvte
		{
			/// <summary>
			/// Code d'article
			/// </summary>
			public string Code;
			/// <summary>
			/// Quantité vendue
			/// </summary>
			public int QT_Vte;
			/// <summary>
			/// Prix unitaire hors taxe homogénisé
			/// </summary>
			public decimal PVU;
			/// <summary>
			/// Prix unitaire total TTC
			/// </summary>
			public decimal PVT;
			/// <summary>
			/// Statut de la vente
			/// </summary>
			public StatutVte Statut;
			/// <summary>
			/// Written as the last field of each A line.
			/// </summary>
			public bool Defectueux;
			/// <summary>
			/// Written as the third field of each A line, empty by default.
			/// </summary>
			public string FormatDescriptif = "";
			/// <summary>
			/// Written as the second field of each A line, empty by default.
			/// </summary>
			public string Code_RFS = "";
		}
		
	}
}
