using System;
using System.Collections.Generic;
using LoadResources;
using logger;
using TemplateObjet;

namespace RepGestionBase
{
	/// <summary>
	/// Contexte d'une tâche exécutée par le démon de réplication : le démon, le traitement et le journal en cours
	/// </summary>
	public class ContexteReplicateur
	{
		private readonly List<ULog> _Journaux = new List<ULog>();

		public ContexteReplicateur(ReplicationDaemon Daemon)
		{
			this.Daemon = Daemon;
			ProgressTraitment = new ProgressTraitment(LString.From("Réplicateur"), null, null);
			Logs = ProgressTraitment.Logs;
		}

		public ReplicationDaemon Daemon { get; private set; }
		public ProgressTraitment ProgressTraitment { get; private set; }

		/// <summary>
		/// Journal en cours
		/// </summary>
		public ULog Logs { get; private set; }

		/// <summary>
		/// Les journaux d'opération ouverts par UseLog, dans l'ordre
		/// </summary>
		public IList<ULog> Journaux { get { return _Journaux; } }

		/// <summary>
		/// Ouvre le journal d'une opération ; il est le journal en cours jusqu'à Dispose du résultat
		/// </summary>
		/// <param name="Nom">Nom de l'opération</param>
		/// <param name="Infos">Garder les informations</param>
		/// <param name="Avertissements">Garder les avertissements</param>
		/// <param name="Debug">Écrire les messages de débogage</param>
		/// <param name="Trace">Écrire aussi sur la trace de l'application</param>
		public IDisposable UseLog(string Nom, bool Infos, bool Avertissements, bool Debug, bool Trace)
		{
			ULog precedent = Logs;
			Logs = precedent.CreateLogOperation(Nom, true);
			Logs.GarderInfos = Infos;
			Logs.GarderAvertissements = Avertissements;
			Logs.DebugMode |= Debug;
			Logs.Trace = Trace;
			_Journaux.Add(Logs);
			return new Fin(() => Logs = precedent);
		}

		private class Fin : IDisposable
		{
			private Action _Action;

			public Fin(Action Action)
			{
				_Action = Action;
			}

			public void Dispose()
			{
				_Action?.Invoke();
				_Action = null;
			}
		}
	}
}
