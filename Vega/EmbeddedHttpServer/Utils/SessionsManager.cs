using System;
using System.Collections.Concurrent;
using EmbeddedHttpServer.Core;

namespace EmbeddedHttpServer.Utils
{
	/// <summary>
	/// Les sessions ouvertes sur un serveur HTTP
	/// </summary>
	public class SessionsManager
	{
		private readonly ConcurrentDictionary<string, Tuple<HttpSession, DateTime?>> _Sessions = new ConcurrentDictionary<string, Tuple<HttpSession, DateTime?>>();

		/// <summary>
		/// La session de cet identifiant, ou null si elle n'existe pas ou a expiré
		/// </summary>
		public HttpSession FetchById(string id)
		{
			Tuple<HttpSession, DateTime?> s;
			if (id == null || !_Sessions.TryGetValue(id, out s))
				return null;
			if (s.Item2 == null || s.Item2 > DateTime.UtcNow)
				return s.Item1;
			_Sessions.TryRemove(id, out s);
			return null;
		}

		/// <summary>
		/// Enregistre la session sous son identifiant
		/// </summary>
		/// <param name="expiration">Fin de validité (UTC), null pour une session sans fin</param>
		public void RegisterSession(HttpSession session, DateTime? expiration)
		{
			_Sessions[session.Id] = Tuple.Create(session, expiration);
		}
	}
}
