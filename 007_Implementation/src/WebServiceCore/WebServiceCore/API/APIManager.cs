using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RepGestionBase;

namespace WebServiceCore.API
{
	/// <summary>
	/// Base des gestionnaires d'API : les objets injectés dans les paramètres des méthodes exposées,
	/// par type, et les instances uniques des API.
	/// </summary>
	public abstract class APIManager
	{
		/// <summary>
		/// Résolveurs asynchrones des paramètres injectés, par type de paramètre
		/// </summary>
		protected readonly Dictionary<Type, Func<ResolvePlugsArgsArgs, Task<object>>> _ResolvePlugsArgsAsyncCallbacks = new Dictionary<Type, Func<ResolvePlugsArgsArgs, Task<object>>>();

		/// <summary>
		/// Résolveurs des paramètres injectés, par type de paramètre
		/// </summary>
		protected readonly Dictionary<Type, Func<ResolvePlugsArgsArgs, object>> _ResolvePlugsArgsCallbacks = new Dictionary<Type, Func<ResolvePlugsArgsArgs, object>>();

		protected APIManager(ReplicationDaemon daemon)
		{
			Daemon = daemon;
		}

		/// <summary>
		/// Le démon qui héberge les API
		/// </summary>
		protected ReplicationDaemon Daemon { get; private set; }

		/// <summary>
		/// Les paramètres de type T sont fournis par le résolveur, et non par la requête
		/// </summary>
		protected void SetInjectionResolver<T>(Func<ResolvePlugsArgsArgs, T> resolver)
		{
			_ResolvePlugsArgsCallbacks[typeof(T)] = args => resolver(args);
		}

		/// <summary>
		/// Les paramètres du type de l'instance reçoivent cette instance
		/// </summary>
		protected void SetInjectionSingleton(object instance)
		{
			_ResolvePlugsArgsCallbacks[instance.GetType()] = args => instance;
		}

		/// <summary>
		/// Permet de fournir l'instance d'une API (e.InstanceResolved) ; sinon elle est créée par le gestionnaire
		/// </summary>
		protected virtual void OnResolvePlugsInstance(ResolvePlugsInstanceEventArgs e)
		{
		}

		/// <summary>
		/// Les paramètres de ce type sont injectés, et n'apparaissent pas dans l'API
		/// </summary>
		internal bool IsInternalResolved(Type type)
		{
			return _ResolvePlugsArgsCallbacks.ContainsKey(type) || _ResolvePlugsArgsAsyncCallbacks.ContainsKey(type);
		}
	}
}
