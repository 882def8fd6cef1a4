// Stand-in d'un serveur de messagerie (SMTP) : le serveur du compte des tickets par e-mail n'est pas là.
// Il écoute sur 127.0.0.1, accepte toute authentification (AUTH LOGIN / PLAIN) et tout destinataire, et garde
// chaque message reçu (Messages) ; avec un dossier, il l'y écrit aussi en <n>.eml. Il n'envoie rien plus loin.
// En programme : ServeurSmtp.exe [--port 2525] [--dossier messages]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ServeurSmtp
{
	/// <summary>
	/// Un message reçu
	/// </summary>
	public class Message
	{
		public string Utilisateur { get; internal set; }
		public string De { get; internal set; }
		public List<string> A { get; } = new List<string>();
		/// <summary>Le message tel que reçu : en-têtes et corps</summary>
		public string Donnees { get; internal set; }

		/// <summary>
		/// L'objet du message
		/// </summary>
		public string Sujet
		{
			get { return Regex.Match(Donnees, @"^Subject: ?(.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Groups[1].Value.Trim(); }
		}

		/// <summary>
		/// Le corps du message, décodé s'il est en base64 ou quoted-printable
		/// </summary>
		public string Corps
		{
			get
			{
				int debut = Donnees.IndexOf("\r\n\r\n", StringComparison.Ordinal);
				string corps = debut < 0 ? "" : Donnees.Substring(debut + 4);
				string codage = Regex.Match(Donnees.Substring(0, Math.Max(debut, 0)), @"^Content-Transfer-Encoding: ?(\S+)", RegexOptions.Multiline | RegexOptions.IgnoreCase).Groups[1].Value.ToLowerInvariant();
				if (codage == "base64")
					return Encoding.UTF8.GetString(Convert.FromBase64String(corps.Replace("\r\n", "")));
				if (codage == "quoted-printable")
				{
					var octets = new List<byte>();
					string texte = corps.Replace("=\r\n", "");
					for (int i = 0; i < texte.Length; i++)
						if (texte[i] == '=' && i + 2 < texte.Length)
						{
							octets.Add(Convert.ToByte(texte.Substring(i + 1, 2), 16));
							i += 2;
						}
						else
							octets.AddRange(Encoding.UTF8.GetBytes(texte[i].ToString()));
					return Encoding.UTF8.GetString(octets.ToArray());
				}
				return corps;
			}
		}
	}

	/// <summary>
	/// Le serveur : Demarrer le lance sur un port de 127.0.0.1
	/// </summary>
	public class ServeurSmtp : IDisposable
	{
		private readonly TcpListener _Ecoute;
		private readonly string _Dossier;
		private readonly List<Message> _Messages = new List<Message>();

		/// <param name="Port">Port d'écoute ; 0 pour le premier libre à partir de 2525</param>
		/// <param name="Dossier">Dossier où écrire les messages, null pour les garder en mémoire seulement</param>
		public ServeurSmtp(int Port, string Dossier)
		{
			_Dossier = Dossier;
			for (int p = Port == 0 ? 2525 : Port; ; p++)
				try
				{
					_Ecoute = new TcpListener(IPAddress.Loopback, p);
					_Ecoute.Start();
					this.Port = p;
					break;
				}
				catch (SocketException)
				{
					if (Port != 0 || p > 9999)
						throw;
				}
			new Thread(Ecouter) { IsBackground = true }.Start();
		}

		public int Port { get; private set; }

		/// <summary>
		/// Copie des messages reçus
		/// </summary>
		public List<Message> Messages
		{
			get { lock (_Messages) return new List<Message>(_Messages); }
		}

		private void Ecouter()
		{
			try
			{
				while (true)
				{
					TcpClient client = _Ecoute.AcceptTcpClient();
					new Thread(() => Session(client)) { IsBackground = true }.Start();
				}
			}
			catch (Exception)
			{
				// Le serveur est arrêté
			}
		}

		private void Session(TcpClient Client)
		{
			using (Client)
			using (var flux = Client.GetStream())
			using (var lecteur = new StreamReader(flux, Encoding.UTF8))
			using (var ecrivain = new StreamWriter(flux, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
			{
				var message = new Message();
				ecrivain.WriteLine("220 127.0.0.1 ServeurSmtp VEGA");
				string ligne;
				while ((ligne = lecteur.ReadLine()) != null)
				{
					string commande = ligne.ToUpperInvariant();
					if (commande.StartsWith("EHLO"))
						ecrivain.Write("250-127.0.0.1\r\n250-AUTH LOGIN PLAIN\r\n250 OK\r\n");
					else if (commande.StartsWith("HELO") || commande.StartsWith("NOOP") || commande.StartsWith("RSET"))
						ecrivain.WriteLine("250 OK");
					else if (commande.StartsWith("AUTH LOGIN"))
					{
						ecrivain.WriteLine("334 VXNlcm5hbWU6");
						message.Utilisateur = Encoding.UTF8.GetString(Convert.FromBase64String(lecteur.ReadLine()));
						ecrivain.WriteLine("334 UGFzc3dvcmQ6");
						lecteur.ReadLine();
						ecrivain.WriteLine("235 OK");
					}
					else if (commande.StartsWith("AUTH PLAIN"))
					{
						message.Utilisateur = Encoding.UTF8.GetString(Convert.FromBase64String(ligne.Substring(10).Trim())).Split('\0')[1];
						ecrivain.WriteLine("235 OK");
					}
					else if (commande.StartsWith("MAIL FROM:"))
					{
						message.De = ligne.Substring(10).Trim(' ', '<', '>');
						ecrivain.WriteLine("250 OK");
					}
					else if (commande.StartsWith("RCPT TO:"))
					{
						message.A.Add(ligne.Substring(8).Trim(' ', '<', '>'));
						ecrivain.WriteLine("250 OK");
					}
					else if (commande == "DATA")
					{
						ecrivain.WriteLine("354 Fin par <CRLF>.<CRLF>");
						var donnees = new StringBuilder();
						while ((ligne = lecteur.ReadLine()) != null && ligne != ".")
							donnees.Append(ligne.StartsWith("..") ? ligne.Substring(1) : ligne).Append("\r\n");
						message.Donnees = donnees.ToString();
						Garder(message);
						message = new Message { Utilisateur = message.Utilisateur };
						ecrivain.WriteLine("250 OK");
					}
					else if (commande == "QUIT")
					{
						ecrivain.WriteLine("221 Au revoir");
						return;
					}
					else
						ecrivain.WriteLine("502 Commande inconnue");
				}
			}
		}

		private void Garder(Message Message)
		{
			lock (_Messages)
			{
				_Messages.Add(Message);
				if (_Dossier != null)
				{
					Directory.CreateDirectory(_Dossier);
					File.WriteAllText(Path.Combine(_Dossier, _Messages.Count + ".eml"), Message.Donnees);
				}
			}
			Console.WriteLine("Message de {0} pour {1} : {2}", Message.De, string.Join(", ", Message.A), Message.Sujet);
		}

		public void Dispose()
		{
			_Ecoute.Stop();
		}

		private static void Main(string[] args)
		{
			int port = 0;
			string dossier = null;
			for (int i = 0; i < args.Length - 1; i++)
				if (args[i] == "--port")
					port = int.Parse(args[i + 1]);
				else if (args[i] == "--dossier")
					dossier = args[i + 1];
			using (var serveur = new ServeurSmtp(port, dossier))
			{
				Console.WriteLine("Serveur SMTP sur 127.0.0.1:{0} ; Ctrl+C pour l'arrêter", serveur.Port);
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}
}
