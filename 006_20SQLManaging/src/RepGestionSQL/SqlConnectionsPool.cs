/*
 * Keeps a thread-shared pool of open database connections for one configured URL, lending them out
 * through GetConnection and taking them back through Delock. GetConnection loops: it enters the
 * pool monitor and, unless another thread holds an exclusive-access context, reuses an idle
 * connection or creates one under the MaxConcurrentConnect cap. It then opens and prepares the
 * connection, or waits on the shared pool-changed event and retries until the timeout. After
 * CloseConnections, the first connection opened replays a one-time setup: server version, the
 * Prepare/Original events, state flags and schema reload. Exclusive access stacks lock contexts
 * and closes every other pooled connection until ReleaseExclusiveAccess.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Collections.Concurrent;

using System.Security.Cryptography;

using TemplateObjet;
using logger;
using NetworkLayer.Utilitaires;
using RepCommon;
using LoadResources;

namespace RepGestionSQL
{
    // L'implémentation doit être thread-safe
    public class SqlConnectionsPool : ISqlConnectionsPool, ISqlConnectionsPoolPrimaire
    {
        /// <summary>
        /// Read-only snapshot of one pooled connection, built from the internal wrapper so callers
        /// can list pool activity without touching live connection objects.
        /// </summary>
        [Description("Information sur une connexion SQL")]
        public class SqlConnectionInfo
        {
            [Description("Identifiant de la connexion")]
            public int Id { get; private set; }
            [Description("La connexion est actuellement utilisée")]
            public bool InUse { get; private set; }
            [Description("Date du dernier évènement")]
            public DateTimeOffset LastEvent { get; private set; }
            [Description("Initiateur (debug only)")]
            public string Initiator { get; private set; }
            [Description("ID du traitement utilisant la connexion")]
            public ulong OwningId { get; private set; }
            [Description("Travail du traitement utilisant la connexion")]
            public string OwningProcess { get; private set; }

            public SqlConnectionInfo() { }

            /// <summary>
            /// Copies the wrapper's fields once; later changes to the pooled connection are not
            /// reflected in this snapshot.
            /// </summary>
            internal SqlConnectionInfo(SqlConnection sql)
            {
                InUse = sql.InUse;
                LastEvent = sql.LastEvent;
                Id = sql.Id;
                OwningId = sql.OwningTraitmentId;
                OwningProcess = sql.OwningTraitmentStackTrace;
                Initiator = sql.Initiator;
            }
        }

        /// <summary>
        /// Internal wrapper that pairs a DbConnection with its pool bookkeeping (busy flag,
        /// timestamps, owner details, emergency flag) and with the planner settings saved when it
        /// was opened.
        /// </summary>
        internal class SqlConnection
        {
            /// <summary>
            /// Shared by all wrappers in the process, so Ids stay unique across pools; the first
            /// wrapper gets 1.
            /// </summary>
            private static int MaxId = 0;
            public readonly DbConnection DbConnection;
            public bool InUse; 
            [Description("Date du dernier évènement")]
            public DateTimeOffset LastEvent;
            /// <summary>
            /// Set to the real open time by AssureConnectionIsOK; reuse compares against it to
            /// decide whether a "SELECT 99" probe is needed.
            /// </summary>
            public DateTime ConnectionDate = new DateTime(2000, 1, 1);
            public DateTime LastChecked = new DateTime(2000, 1, 1);
            /// <summary>
            /// Set from the OriginalSqlConnection handler's EmergencyDone; Delock closes emergency
            /// connections instead of returning them to the idle queue.
            /// </summary>
            public bool Emergency = false;
            public ulong OwningTraitmentId = 0;
            public string Initiator = "";
            public string SQLCommand = "";
            public string OwningTraitmentStackTrace = "";
            private static readonly object NbUsedSyncObj = new object();
            public readonly int Id;

            /// <summary>
            /// Hold the values read by SauveOptimisation; until that runs, RestaureOptimisation
            /// would write these initial numbers.
            /// </summary>
            int geqo_threshold = 12;
            int join_collapse_limit = 8;
            int from_collapse_limit = 8;

            /// <summary>
            /// The Id increment runs under a static lock because wrappers can be created from
            /// several threads at once.
            /// </summary>
            public SqlConnection()
            {
                lock (NbUsedSyncObj)
                {
                    Id = ++MaxId;
                }
                LastEvent = DateTimeOffset.UtcNow;
            }

            public SqlConnection(DbConnection DbConnection) : this()
            {
                this.DbConnection = DbConnection;
            }

            public override string ToString()
            {
                return string.Format("Connexion SQL n°{0} : {1}, InUse = {2} @ {3}", Id, DbConnection.ConnectionString, InUse, Initiator);
            }

            /// <summary>
            /// Sauvegarde les optimisations runtime
            /// </summary>
            /// <param name="tt"></param>
            internal void SauveOptimisation(ProgressTraitment tt)
            {
                // Reads the session's current planner settings via SHOW and keeps them in the
                // fields. It is called right after opening and before GetConnection applies
                // 12/50/50, so the saved values are the session's values before that override.
                var cmd = DbConnection.CreateCommand();
                cmd.CommandText = "SHOW geqo_threshold;";
                geqo_threshold = Convert.ToInt32(cmd.ExecuteScalar());

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = "SHOW join_collapse_limit;";
                join_collapse_limit = Convert.ToInt32(cmd.ExecuteScalar());

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = "SHOW from_collapse_limit;";
                from_collapse_limit = Convert.ToInt32(cmd.ExecuteScalar());
            }

            /// <summary>
            /// Applies the given planner settings to this session with three separate SET
            /// statements; a failure on one leaves the earlier ones applied. The traitment argument
            /// is not used by the synchronous version.
            /// </summary>
            public void SetOptimisation(ProgressTraitment tt, Int32 geqo_threshold, Int32 join_collapse_limit, Int32 from_collapse_limit)
            {
                var cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET geqo_threshold = {0}", geqo_threshold);
                cmd.ExecuteNonQuery();

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET join_collapse_limit = {0}", join_collapse_limit);
                cmd.ExecuteNonQuery();

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET from_collapse_limit = {0}", from_collapse_limit);
                cmd.ExecuteNonQuery();
            }

            /// <summary>
            /// Writes back the values captured by SauveOptimisation. Example: SHOW returned 8 for
            /// join_collapse_limit, GetConnection set 50, and this method sets it to 8 again.
            /// </summary>
            public void RestaureOptimisation(ProgressTraitment tt)
            {
                var cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET geqo_threshold = {0}", geqo_threshold);
                cmd.ExecuteNonQuery();

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET join_collapse_limit = {0}", join_collapse_limit);
                cmd.ExecuteNonQuery();

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET from_collapse_limit = {0}", from_collapse_limit);
                cmd.ExecuteNonQuery();
            }

            /// <summary>
            /// Same three SET statements as SetOptimisation, run asynchronously; each one observes
            /// the traitment's cancellation token, so tt must not be null here.
            /// </summary>
            public async Task SetOptimisationAsync(ProgressTraitment tt, Int32 geqo_threshold, Int32 join_collapse_limit, Int32 from_collapse_limit)
            {
                var cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET geqo_threshold = {0}", geqo_threshold);
                await cmd.ExecuteNonQueryAsync(tt.CancellationToken).ConfigureAwait(false);

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET join_collapse_limit = {0}", join_collapse_limit);
                await cmd.ExecuteNonQueryAsync(tt.CancellationToken).ConfigureAwait(false);

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET from_collapse_limit = {0}", from_collapse_limit);
                await cmd.ExecuteNonQueryAsync(tt.CancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Asynchronous form of RestaureOptimisation; tt supplies the cancellation token and
            /// must not be null.
            /// </summary>
            public async Task RestaureOptimisationAsync(ProgressTraitment tt)
            {
                var cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET geqo_threshold = {0}", geqo_threshold);
                await cmd.ExecuteNonQueryAsync(tt.CancellationToken).ConfigureAwait(false);

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET join_collapse_limit = {0}", join_collapse_limit);
                await cmd.ExecuteNonQueryAsync(tt.CancellationToken).ConfigureAwait(false);

                cmd = DbConnection.CreateCommand();
                cmd.CommandText = string.Format("SET from_collapse_limit = {0}", from_collapse_limit);
                await cmd.ExecuteNonQueryAsync(tt.CancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Argument pour évènement de création d'une nouvelle connexion SQL
        /// </summary>
        public class OriginalSqlConnectionEventArgs
        {
            public ProgressTraitment ConnectionTraitment;
            /// <summary>
            /// The connection being prepared; handlers run their setup statements on it before it
            /// is lent to the caller.
            /// </summary>
            public DbConnection SqlConnection;
            /// <summary>
            /// L'accord sur la connexion est annulé
            /// </summary>
            public bool CancelConnection;
            /// <summary>
            /// Valeur passé par l'appel, acceptation de la connexion d'urgence
            /// </summary>
            public bool EmergencyAccepted;
            /// <summary>
            /// Valeur de retour, confirmation de connexion d'urgence
            /// </summary>
            public bool EmergencyDone;
        }

        #region Declarations de fonctions
        /// <summary>
        /// Procédure réalisant le contexte d'une connexion SQL avant le premier appel
        /// </summary>
        /// <param name="SqlPool"></param>
        /// <param name="Args"></param>
        public delegate void OriginalSqlConnectionEventHandler(SqlConnectionsPool SqlPool, OriginalSqlConnectionEventArgs Args);

        /// <summary>
        /// Traitement à effectuer suite à l'ouverture d'une nouvelle connexion
        /// </summary>
        /// <param name="tt"></param>
        /// <param name="SqlPool"></param>
        /// <param name="NewConnection"></param>
        public delegate void NewSqlConnectionEventHandler(ProgressTraitment tt, SqlConnectionsPool SqlPool, DbConnection NewConnection);
        #endregion

        /// <summary>
        /// Cap on the number of open connections; 0 means unlimited, so with 1 every caller shares
        /// a single connection in turn.
        /// </summary>
        public Int32 MaxConcurrentConnect { get; set; } = 1;
        public System.Version VersionSGBDM { get; private set; } = null;
        /// <summary>
        /// Seconds after the open time beyond which a reused connection is probed with "SELECT 99"
        /// before it is handed out.
        /// </summary>
        private int _TimeBeforeChecking = 5;

        private readonly object _StatSyncObj = new object();
        private long _NbQueries = 0;
        /// <summary>
        /// Becomes true once the one-time setup completes (or is cancelled by the
        /// OriginalSqlConnection handler); CloseConnections resets it.
        /// </summary>
        private bool _Connected = false;
        public bool Connected { get { return _Connected; } }
        /// <summary>
        /// Flag set combined with |= and &amp;= ~; the one-time setup clears Offline and Hardware,
        /// and the Signal methods toggle UpdatingSGBDM and ConversionError.
        /// </summary>
        private PoolerState _State = PoolerState.Initing;
        /// <summary>
        /// Upper bound, in milliseconds, of each wait between retries in GetConnection and
        /// ObtainExclusiveAccess, so cancellation and timeouts are checked at least twice a second.
        /// </summary>
        private int _SeekCancelTimeOut = 500;
        /// <summary>
        /// When true, the next connection opened runs the one-time setup in AssureConnectionIsOK;
        /// CloseConnections sets it and a successful non-emergency setup clears it.
        /// </summary>
        private bool _DoOriginalConnection = false;
        private VNWURL _dbUrl = new VNWURL();

        /// <summary>
        /// Nested exclusive-access contexts; the top of the stack is mirrored in _LOCKING_CONTEXT,
        /// and both are only read or changed under a lock on this stack.
        /// </summary>
        private Stack<SqlAccessLockContext> _LOCKING_CONTEXTS = new Stack<SqlAccessLockContext>();
        private SqlAccessLockContext _LOCKING_CONTEXT = null;

        /// <summary>
        /// Idle connections in FIFO order, guarded by locking _ConnectionsList; every entry is also
        /// a value of _ConnectionsList.
        /// </summary>
        private readonly Queue<SqlConnection> _ConnectionsAvailable = new Queue<SqlConnection>();
        /// <summary>
        /// Every connection this pool owns, busy or idle, keyed by the DbConnection handed to
        /// callers so Delock, Close and the optimisation wrappers can find the wrapper.
        /// </summary>
        private readonly ConcurrentDictionary<DbConnection, SqlConnection> _ConnectionsList = new ConcurrentDictionary<DbConnection, SqlConnection>();

        /// <summary>
        /// Retourne le nombre de requêtes résolues depuis la création/réinitialisation du gestionnaire.
        /// </summary>
        public long NbQueries { get { return _NbQueries; } }

        /// <summary>
        /// Comptabilise une interrogation supplémentaire
        /// </summary>
        public void CountQuery()
        {
            // The lock keeps concurrent increments from being lost; the NbQueries getter reads the
            // field without it.
            lock (_StatSyncObj)
                _NbQueries += 1;
        }

        /// <summary>
        /// Événement déclenché lorsqu'une nouvelle connexion est ouverte auprès de la base
        /// </summary>
        public event OriginalSqlConnectionEventHandler OriginalSqlConnection = null;
        /// <summary>
        /// Événement déclenché avant OriginalSqlConnection, qui peut être annulé par le traitement de cette événement
        /// </summary>
        public event OriginalSqlConnectionEventHandler PrepareOriginalSqlConnection = null;
        /// <summary>
        /// Événement déclenché lorsqu'une nouvelle connexion a été ouverte auprès de la base
        /// </summary>
        public event NewSqlConnectionEventHandler NewSqlConnection = null;

        /// <summary>
        /// Builds a fresh list on every read, under the same lock that guards pool changes, so the
        /// snapshot is consistent at that instant.
        /// </summary>
        public List<SqlConnectionInfo> ConnectionsInfo
        {
            get
            {
                lock (_ConnectionsList)
                {
                    var res = new List<SqlConnectionInfo>();

                    foreach (var i in _ConnectionsList)
                        res.Add(new SqlConnectionInfo(i.Value));

                    return res;
                }
            }
        }

        /// <summary>
        /// Indique si la base de données a été validée.
        /// </summary>
        public bool IsBaseOkay { get; set; } = false;

        /// <summary>
        /// Désigne le type de la base : PostrgeSQL, MariaDB/MySQL...
        /// </summary>
        public StringSQL.BaseType TypeBase { get { return StringSQL.GetConnectionType(_dbUrl); } }
        /// <summary>
        /// Retourne les informations sur l'état actuel du méchanisme de connexion concernant la base de données. 
        /// </summary>
        public PoolerState State { get { return _State; } }

        /// <summary>
        /// Le nombre de connexions maintenues sur la base
        /// </summary>
        public int NbActiveConnections { get; private set; }

        /// <summary>
        /// Le nombre de connexions actuellement alloués
        /// </summary>
        public int NbUsedConnections { get; private set; }

        /// <summary>
        /// Adresse de la base de données. Un changement d'adresse ferme les connexions existantes.
        /// </summary>
        public VNWURL DbURL
        {
            get
            {
                lock (_PoolAccessSyncObj)
                {
                    // Hands out a clone so callers cannot change the pool's URL without going
                    // through the setter.
                    var url = _dbUrl;
                    if (!ReferenceEquals(url, null))
                        return url.Clone();

                    return new VNWURL();
                }
            }
            set
            {
                lock (_PoolAccessSyncObj)
                {
                    var url = _dbUrl;
                    // Connections are closed and the schema dropped when either URL is null, the
                    // current host is empty, or the string forms differ; setting the same
                    // non-empty URL again keeps the pool open.
                    if (ReferenceEquals(url, null) || ReferenceEquals(value, null) || (url.Host == "") || (url.ToString() != value.ToString()))
                    {
                        using (ProgressTraitment p = new ProgressTraitment(LoadResources.LString.From("Fermeture des connexions SQL"), null, null))
                        {
                            CloseConnections(p);
                        } // using
                        InvalidateSchema();
                    }

                    // A null value is stored as an empty URL, which makes GetConnection fail with
                    // UE_BaseUrlUndefined until a real URL is set.
                    if (ReferenceEquals(value, null))
                        _dbUrl = new VNWURL();
                    else
                        _dbUrl = value;
                }
            }
        } // DbURL

        // SyncObj
        private EventWaitHandle _PoolChangedEvent = new AutoResetEvent(true);
        // SyncObj
        private object _PoolAccessSyncObj = new object();

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        public SqlConnectionsPool() { }

        /// <summary>
        /// Demande une connexion vers la base de données.
        /// </summary>
        /// <remarks>
        /// Le gestionnaire mantient une liste de connexion déjà ouvertes pour permettre une accélération notable de l'application.
        /// Le gestionnaire va d'abord chercher dans la liste une connexion inutilisée avant de créer une nouvelle connexion SQL.
        /// </remarks>
        /// <returns>Une connexion vers la base de données</returns>
        public async Task<DbConnection> GetConnectionAsync(ProgressTraitment connectTraitment, Int32 timeOut = -1)
        {
            DbConnection conn = null;

            // Runs the blocking GetConnection on the thread pool; the wait passes -1, which
            // GetConnection turns into its 5-minute default.
            await Task.Run(() => { conn = GetConnection(connectTraitment, -1); }).ConfigureAwait(false);

            return conn;
        }

        /// <summary>
        /// Opère le déverrouillage de la connexion SQL spécifiée
        /// </summary>
        /// <remarks>
        /// Le gestionnaire mantient une liste de connexion déjà ouvertes pour permettre une accélération notable de l'application.
        /// Le gestionnaire va d'abord chercher dans la liste une connexion inutilisée avant de créer une nouvelle connexion SQL.
        /// </remarks>
        public async Task DelockAsync(DbConnection connection)
        {
            // Runs Delock on the thread pool so async callers do not block on the pool locks.
            await Task.Run(() => { Delock(connection);}).ConfigureAwait(false);
        }

        /// <summary>
        /// Demande une connexion vers la base de données. Si celle-ci n'est pas encore consolidée, 
        /// une connexion d'urgence peut être accordée.
        /// </summary>
        /// <remarks>
        /// Le gestionnaire mantient une liste de connexion déjà ouvertes pour permettre une accélération notable de l'application.
        /// Le gestionnaire va d'abord chercher dans la liste une connexion inutilisée avant de créer une nouvelle connexion SQL.
        /// </remarks>
        /// <param name="ConnectTraitment">Traitment pour une progression éventuelle, peut être null</param>
        /// <returns>Une connexion vers la base de données</returns>
        public DbConnection GetEmergencyConnection(ProgressTraitment ConnectTraitment)
        {
            // Allows the connection to be granted even when the schema reload in the one-time
            // setup fails; a null result becomes a UE_NoBaseConnection exception.
            var res = GetConnection(ConnectTraitment, -1, true);
            if (res == null)
                throw new UEG_Exception(UErrIds.UE_NoBaseConnection);
            return res;
        }

        /// <summary>
        /// Recomputes the public counters from the two collections; callers already hold the
        /// _ConnectionsList lock or reenter it here.
        /// </summary>
        private void _RefreshStats()
        {
            lock (_ConnectionsList)
            {
                // Example: 4 connections owned and 1 idle in the queue give NbActiveConnections =
                // 4 and NbUsedConnections = 3.
                NbActiveConnections = _ConnectionsList.Count;
                NbUsedConnections = _ConnectionsList.Count - _ConnectionsAvailable.Count;
            }
        }

        /// <summary>
        /// Returns a connection already marked InUse, or null when none is idle and the cap is
        /// reached. Idle connections are tried oldest first; any too old or failing the probe is
        /// closed and the next one tried. nouveau is set only when a new wrapper is created.
        /// </summary>
        private SqlConnection _FindAvailableConnection(ULog logs, ref bool nouveau)
        {
            // Cette méthode doit être appelée à partir d'un tronçon sécurisé

            lock (_ConnectionsList)
            {
                while (_ConnectionsAvailable.Count > 0)
                {
                    // Removed from the idle queue before any test, so a connection that fails is
                    // not seen by another caller.
                    var c = _ConnectionsAvailable.Dequeue();

                    try
                    {
                        // Refreshes the counters now that the dequeued connection no longer counts
                        // as idle.
                        _RefreshStats();

                        // Conserver au maximum les connexions 20 minutes
                        if (c.LastEvent > DateTimeOffset.UtcNow.AddMinutes(-20))
                        {
                            // Marks the connection as busy with a probe before running it, so a
                            // ConnectionsInfo snapshot taken meanwhile shows why it is in use.
                            c.Initiator = "Check conn. sanity...";
                            c.OwningTraitmentId = 0;
                            c.OwningTraitmentStackTrace = "";

                            // Tester le lien

                            c.InUse = true;
                            c.LastEvent = DateTimeOffset.UtcNow;

                            // test uniquement s'il y eu un long temps d'attente, (ou que la connexion est dans un état incohérent)
                            if (((DateTime.UtcNow - c.ConnectionDate).TotalSeconds > _TimeBeforeChecking) || (c.DbConnection.State == System.Data.ConnectionState.Closed))
                            {                            
                                // Probe: a healthy session echoes 99; any other value or a driver
                                // error goes to the catch below and the connection is discarded.
                                using (var cmd = c.DbConnection.CreateCommand())
                                {
                                    c.SQLCommand = "SELECT 99";
                                    cmd.CommandText = "SELECT 99";
                                    if (Convert.ToInt16(cmd.ExecuteScalar()) != 99)
                                        throw new Exception("Connexion SQL instable !");
                                }
                                c.LastChecked = DateTime.UtcNow;
                            }

                            // Clears the probe markers; GetConnection fills in the real initiator
                            // and owner afterwards.
                            c.Initiator = "";
                            c.SQLCommand = "";
                            return c;
                        }
                        else
                            logs.Debug("Connexion trop âgée, abandon...");
                    }
                    catch (Exception exc)
                    {
                        try
                        {
                            logs.Warning("Abandon de la connexion SQL n°{0} suite à l'erreur : {1}", c.Id, exc.Message);
                        }
                        catch
                        {
                        }
                    }

                    // Reached for connections that are too old or failed their probe; Close
                    // removes them from the dictionary and swallows close errors.
                    Close(c);
                }

                // Read once so a concurrent change of MaxConcurrentConnect cannot affect the
                // comparison halfway.
                var MaxConnect = MaxConcurrentConnect;                

                // MaxConcurrentConnect = 0 => nombre de connexion illimitée
                if ((MaxConnect == 0) || (NbActiveConnections < MaxConnect))
                {
                    // The wrapper is created with a connection that AssureConnectionIsOK opens
                    // afterwards, under the pool monitor.
                    var c = new SqlConnection(StringSQL.CreateConnection(_dbUrl));
                    if (c.DbConnection == null)
                    {
                        throw new Exception("Impossible de créer une nouvelle connexion !");
                    }

                    c.InUse = true;
                    c.LastEvent = DateTimeOffset.UtcNow;

                    // Tells GetConnection to apply the default planner settings, which is done
                    // only for connections created here.
                    nouveau = true;

                    // Keyed by the new DbConnection object, so a duplicate key would mean the
                    // provider returned an object already pooled.
                    if (!_ConnectionsList.TryAdd(c.DbConnection, c))
                        throw new Exception("Impossible d'ajouter la nouvelle connexion à la liste des connexions.");

                    _RefreshStats();
                    return c;
                } // if NbActiveConnections ...

                // aucune connexion disponible ou dispo
                return null;
            } // lock
        }

        /// <summary>
        /// Public entry that closes a connection lent by this pool; connections not found in the
        /// dictionary are ignored.
        /// </summary>
        public virtual void Close(DbConnection SqlConnection)
        {
            SqlConnection c;

            // Cette méthode doit être appelée à partir d'un tronçon sécurisé

            if (_ConnectionsList.TryGetValue(SqlConnection, out c))
                Close(c);
        }

        /// <summary>
        /// Removes the wrapper from the dictionary before closing it, so it is no longer counted;
        /// errors are swallowed so closing cannot fail the caller.
        /// </summary>
        private void Close(SqlConnection Connection)
        {
            lock (_ConnectionsList)
            {
                try
                {
                    // Does not touch the idle queue; _FindAvailableConnection and Delock handle
                    // queue membership.
                    _ConnectionsList.TryRemove(Connection.DbConnection, out var x);
                    _RefreshStats();

                    Connection.InUse = false;
                    Connection.LastEvent = DateTimeOffset.UtcNow;

                    Connection.DbConnection.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Opens the connection only when it is Closed or Broken; an already open reused connection
        /// passes straight through. On open, it saves planner settings, runs the one-time setup
        /// when _DoOriginalConnection is set, raises NewSqlConnection and stamps ConnectionDate.
        /// Exceptions propagate to GetConnection, which closes the connection.
        /// </summary>
        private void AssureConnectionIsOK(ProgressTraitment ConnectTraitment, SqlConnection Connection, bool EmergencyAccepted)
        {
            if ((Connection.DbConnection.State == ConnectionState.Broken) || (Connection.DbConnection.State == ConnectionState.Closed))
            {
                ConnectTraitment.Logs.Debug("Nouvelle connexion SQL sur «{0}»", _dbUrl.ToSecureString());

                try
                {
                    // A Broken connection is closed first so Open starts from a clean state; a
                    // failure here is ignored because Open reports the real error.
                    Connection.DbConnection.Close();
                }
                catch
                {
                }

                Connection.DbConnection.Open();

                // Must run before GetConnection's SetOptimisation so the values captured are the
                // session's values before the pool's override.
                Connection.SauveOptimisation(ConnectTraitment);

                if (_DoOriginalConnection)
                {
                    if (Connection.DbConnection != null)
                    {
                        System.Version VersionSGBDM_IMPL = null;

                        try
                        {
                            // Only PostgreSQL version strings are parsed; for other base types
                            // VersionSGBDM becomes null.
                            if (StringSQL.GetConnectionType(_dbUrl) == StringSQL.BaseType.PostgreSQL)
                            {
                                //PostgreSQL
                                string[] SplitVersion = Connection.DbConnection.ServerVersion.Split(new char[] { ' ', '.', ',', ';' });
                                if (SplitVersion.Length > 3)
                                    VersionSGBDM_IMPL = new Version(Convert.ToInt32(SplitVersion[0]), Convert.ToInt32(SplitVersion[1]), Convert.ToInt32(SplitVersion[2]), Convert.ToInt32(SplitVersion[3]));
                                else if (SplitVersion.Length > 2)
                                    VersionSGBDM_IMPL = new Version(Convert.ToInt32(SplitVersion[0]), Convert.ToInt32(SplitVersion[1]), Convert.ToInt32(SplitVersion[2]), 0);
                                else if (SplitVersion.Length > 1)
                                    VersionSGBDM_IMPL = new Version(Convert.ToInt32(SplitVersion[0]), Convert.ToInt32(SplitVersion[1]), 0, 0);
                            }
                        }
                        catch (Exception ex)
                        {
                            ConnectTraitment.Logs.Warning(ex, "Impossible de rétribuer la version du serveur SQL !");
                            // neutralisé : continue
                        }

                        // Assigned even when parsing failed, so a previous version never survives
                        // a reconnection.
                        VersionSGBDM = VersionSGBDM_IMPL;
                    }

                    // Do original connection shot, per original parameters.
                    var Args = new OriginalSqlConnectionEventArgs();
                    // The same argument object goes to both events, so CancelConnection or
                    // EmergencyDone set by the Prepare handler is still visible to the Original
                    // handler.
                    Args.ConnectionTraitment = ConnectTraitment;
                    Args.SqlConnection = Connection.DbConnection;
                    Args.EmergencyAccepted = EmergencyAccepted;

                    if (PrepareOriginalSqlConnection != null)
                        PrepareOriginalSqlConnection(this, Args);

                    // Cancelling here leaves _DoOriginalConnection set, so the next connection
                    // opened runs the whole setup again.
                    if (Args.CancelConnection)
                        throw new CancelException(true);

                    // Clears the Offline and Hardware flags now that the server has answered,
                    // leaving other state flags untouched.
                    _State &= ~PoolerState.Offline;
                    _State &= ~PoolerState.Hardware;

                    // Récupération du schéma
                    try
                    {
                        // A failed schema load aborts the connection unless an emergency
                        // connection was requested, in which case it is granted without a schema.
                        ReloadSchema(Connection.DbConnection);
                    }
                    catch
                    {
                        if (EmergencyAccepted == false)
                            throw;
                    }

                    if (OriginalSqlConnection != null)
                    {
                        OriginalSqlConnection(this, Args);
                        // A handler that reports EmergencyDone marks this connection to be closed
                        // on Delock instead of being pooled.
                        Connection.Emergency = Args.EmergencyDone;

                        // A late cancel still records the pool as connected before aborting this
                        // caller.
                        if (Args.CancelConnection)
                        {
                            _Connected = true;
                            throw new CancelException(true);
                        }
                    }

                    // After an emergency setup the flag stays set, so the next connection opened
                    // repeats the setup in full.
                    if (Connection.Emergency == false)
                        _DoOriginalConnection = false;

                    _Connected = true;
                } // si _DoOriginalConnection

                // Signaler la création de la connexion
                if (NewSqlConnection != null)
                    NewSqlConnection(ConnectTraitment, this, Connection.DbConnection);

                // Stamped only when the connection was opened here, so the probe interval counts
                // from the actual open.
                Connection.ConnectionDate = DateTime.UtcNow;
            } // si Erreur...
        }

        /// <summary>
        /// Normal request without emergency acceptance; TimeOut -1 means the 5-minute default.
        /// </summary>
        public DbConnection GetConnection(ProgressTraitment ConnectTraitment, Int32 TimeOut = -1)
        {
            return GetConnection(ConnectTraitment, TimeOut, false);
        }

        /// <summary>
        /// Retry loop: each pass takes the pool monitor (cancellable when a traitment exists),
        /// looks for a connection and returns it; otherwise it waits up to 500 ms or the time left
        /// on the pool-changed event. Errors inside a pass are rethrown as UE_BadBaseConnection
        /// with host[:port]; running out of time after a pass throws a plain TimeoutException.
        /// </summary>
        public virtual DbConnection GetConnection(ProgressTraitment ConnectTraitment, Int32 TimeOut, bool EmergencyAccepted)
        {
            SqlConnection Connection = null;
            DateTime StartTime;
            int seektimeout, cancelseektimeout;

            bool MustDispose = false;

            // A temporary traitment is created for progress and cancellation and disposed in the
            // finally, so it never outlives this call.
            if (ConnectTraitment == null)
            {
                ConnectTraitment = new ProgressTraitment(LoadResources.LString.From("Interrogation base"), null, null);
                MustDispose = true;
            }

            try
            {
                // Example: -1 becomes 300000 ms, so this method always waits for a bounded time.
                if (TimeOut == -1)
                    TimeOut = 300000; // 5 minutes

                using (ConnectTraitment.Doing("Attente de connexion SQL"))
                {
                    StartTime = DateTime.UtcNow;

                    // Checks cancellation once per pass, outside the try, so a cancellation is not
                    // wrapped as a connection error.
                    while (true)
                    {
                        if (ConnectTraitment != null)
                            ConnectTraitment.CancelCheck();

                        try
                        {
                            // Reset each pass so the catch below never closes a connection granted
                            // in an earlier pass.
                            Connection = null;

                            if (ConnectTraitment != null)
                            {
                                // bloquer l'accès avec la sécurisation de l'objet parcourue
                                if (!ConnectTraitment.CancelableEnterMonitor(_PoolAccessSyncObj, TimeOut))
                                    throw new TimeoutException();                                                                       // Interdire le boucle sur base annulée
                            }
                            else
                                // Si Timeout == -1, alors TryEnter équivaut à un traitement Monitor.Enter qui bloque sans limite                                
                                if (!Monitor.TryEnter(_PoolAccessSyncObj, TimeOut))
                                    throw new TimeoutException();

                            // Everything until the finally runs while holding _PoolAccessSyncObj;
                            // the finally releases it on every path, including return.
                            try
                            {
                                // Vérifier le paramétrage d'URL
                                if (_dbUrl.Host == "")
                                    throw new UEG_Exception(UErrIds.UE_BaseUrlUndefined);

                                // The context is copied under its own lock and then tested, so a
                                // concurrent release only delays this pass by one wait.
                                SqlAccessLockContext pLockContext;
                                lock (_LOCKING_CONTEXTS)
                                    pLockContext = _LOCKING_CONTEXT;

                                // Sécuriser l'accès à une nouvelle connection (protection pour dev uniquement)
                                if ((pLockContext == null) || (pLockContext.LockingThread == Thread.CurrentThread))
                                {
                                    // Acquitter l'opération nécessitant une nouvelle connexion (si nouvelle connexion)
                                    bool nouveau = false;
                                    // Returns null when the cap is reached or while another thread
                                    // holds exclusive access, which leads to the wait below.
                                    Connection = _FindAvailableConnection(ConnectTraitment.Logs, ref nouveau);

                                    if (Connection != null)
                                    {
                                        #region sur nouvelle connexion
                                        // Emplacement critique

                                        try
                                        {
                                            // In debug mode the full stack of the requester is
                                            // stored so ConnectionsInfo can show who holds each
                                            // connection.
                                            if (ULog.AppLog.DebugMode)
                                                Connection.Initiator = Environment.StackTrace;

                                            if (ConnectTraitment != null)
                                            {
                                                // Désigner l'appelant
                                                Connection.OwningTraitmentId = ConnectTraitment.ID;

                                                // Stores the traitment's process chain, outermost
                                                // first, joined with " > ".
                                                if (ULog.AppLog.DebugMode)
                                                    Connection.OwningTraitmentStackTrace = string.Join(" > ", ConnectTraitment.DumpProcessLog().AsEnumerable().Reverse().Select(p => p.ToString()));
                                            }

                                            // May open the connection and run the one-time setup,
                                            // still under the pool monitor, so only one thread
                                            // performs that setup.
                                            AssureConnectionIsOK(ConnectTraitment, Connection, EmergencyAccepted);

                                            // Ne définir les paramètres d'optimisation que dans une nouvelle connexion
                                            // La liste fournie par la SQLconnection n'est pas mise à jour automatiquement par les sous-connexions
                                            if (nouveau)
                                                Connection.SetOptimisation(null, 12, 50, 50);

                                            // Returned while still marked InUse; the caller must
                                            // hand it back with Delock.
                                            return Connection.DbConnection;
                                        }
                                        catch (Exception exc)
                                        {
                                            // A connection that failed preparation is removed from
                                            // the pool so it is not reused.
                                            Close(Connection);
                                            throw exc;
                                        }
                                        #endregion
                                    } // if= c != null
                                } // if LOCKING_CONTEXT...
                            }
                            finally
                            {
                                // Releasing here, before waiting, lets Delock and other callers
                                // progress while this thread waits.
                                Monitor.Exit(_PoolAccessSyncObj);
                            } // try finally

                            // Aucune connexion libre, signaler une disponiblité possible
                            _PoolChangedEvent.Set();
                        }
                        catch (Exception e)
                        {
                            // Gérer l'exception à l'ext. de m.Enter() car potentiellement issue de l'escape order du traitement CancelableEnterMonitor()
                            // et contenir une TimeoutException (sinon pensé à relâcher le monitor en cas d'exception non modulée)
                            var host = _dbUrl.Host;
                            // Builds the "host:port" text carried by the error; a port of 0 or
                            // less is omitted.
                            if (_dbUrl.Port > 0)
                                host += ":" + _dbUrl.Port;
                            throw new UEG_Exception(e, UErrIds.UE_BadBaseConnection, host );
                        } // try catch

                        // Calculer le temps de cancelseektimeout et de seektimeout
                        seektimeout = _SeekCancelTimeOut;

                        if (TimeOut != -1)
                        {
                            // Déterminer quand bien même le temps d'encombrement du traitement et la notification d'actualisation
                            // seektimeout = Min(_SeekCancelTimeOut, TimeOut - Elapsed.TotalMilliseconds)
                            cancelseektimeout = TimeOut - (int)(DateTime.UtcNow - StartTime).TotalMilliseconds;
                            // Example: TimeOut 300000 ms and 299800 ms elapsed leave 200 ms, so
                            // the wait lasts 200 ms; with 1000 ms elapsed, 299000 exceeds 500, so
                            // it waits 500 ms.
                            if (cancelseektimeout <= 0)
                                throw new TimeoutException();
                            else
                            if (cancelseektimeout > seektimeout)
                                cancelseektimeout = seektimeout;
                        }
                        else
                            cancelseektimeout = seektimeout;

                        // Returns early when Delock, ReleaseExclusiveAccess or another caller sets
                        // the event; otherwise the loop retries after the timeout.
                        _PoolChangedEvent.WaitOne(cancelseektimeout, false);
                    } // while (true)
                } // Using attente securisé de traitement 
            }
            finally
            {
                if (MustDispose)
                    ConnectTraitment.Dispose();
            }
        }

        /// <summary>
        /// Reports the progress of the innermost exclusive context, or 0 when none is held.
        /// </summary>
        public int ExclusiveLockProgress { get { lock (_LOCKING_CONTEXTS) return _LOCKING_CONTEXT != null ? _LOCKING_CONTEXT.LockProgress : 0; } }

        public SqlMaintenanceOperation ExclusiveLockReason { get { lock (_LOCKING_CONTEXTS) return _LOCKING_CONTEXT != null ? _LOCKING_CONTEXT.LockReason : SqlMaintenanceOperation.Null; } }

        /// <summary>
        /// Waits without limit (-1) for exclusive access.
        /// </summary>
        public SqlAccessLockContext ObtainExclusiveAccess(ProgressTraitment LockTraitment, DbConnection SqlConnection, SqlMaintenanceOperation Reason, string Explain)
        {
            return ObtainExclusiveAccess(LockTraitment, SqlConnection, Reason, Explain, -1);
        } // ObtainExclusiveAccess

        /// <summary>
        /// Pushes a new context and closes every pooled connection except the given one, so only
        /// that connection remains. Re-entry by the thread already holding the top context nests
        /// another level. Other threads retry every 500 ms (or the time left) until the holder
        /// releases; -1 waits without limit.
        /// </summary>
        public SqlAccessLockContext ObtainExclusiveAccess(ProgressTraitment LockTraitment, DbConnection SqlConnection, SqlMaintenanceOperation Reason, string Explain, int TimeOut)
        {
            SqlAccessLockContext result = new SqlAccessLockContext(Reason, Explain);
            int seektimeout, cancelseektimeout;
            DateTime StartTime;

            StartTime = DateTime.UtcNow;

            while (true)
            {
                // Uses the traitment's cancellable wait when one is given; otherwise a plain
                // monitor enter, infinite for -1.
                if (LockTraitment != null)
                {
                    // bloquer l'accès avec la sécurisation de l'objet parcourue
                    if (!LockTraitment.CancelableEnterMonitor(_PoolAccessSyncObj, TimeOut))
                        throw new TimeoutException();                                                                       // Interdire la boucle sur base annulée
                }
                else
                {
                    // Si Timeout == -1, alors Monitor.Enter équivaut à un traitement d'attente sans limite
                    if (TimeOut == -1)
                        Monitor.Enter(_PoolAccessSyncObj);
                    else
                    if (!Monitor.TryEnter(_PoolAccessSyncObj, TimeOut))
                        throw new TimeoutException();
                }

                try
                {
                    lock (_LOCKING_CONTEXTS)
                    {
                        // Granted when no context is held or the current thread owns the top one;
                        // GetConnection applies the same test, so the owner thread can still
                        // obtain connections.
                        if ((_LOCKING_CONTEXT == null) || (_LOCKING_CONTEXT.LockingThread == Thread.CurrentThread))
                        {
                            _LOCKING_CONTEXTS.Push(result);
                            _LOCKING_CONTEXT = result;

                            // Compared by reference; a null SqlConnection closes every pooled
                            // connection, including those lent to other callers.
                            foreach (var i in _ConnectionsList.Values)
                                if (i.DbConnection != SqlConnection)
                                    Close(i);
                            return result;
                        } // if LOCKING_CONTEXT...
                    } // lock LOCKING_CONTEXT...
                }
                finally
                {
                    Monitor.Exit(_PoolAccessSyncObj);
                }

                // Calculer le temps de cancelseektimeout et de seektimeout
                seektimeout = _SeekCancelTimeOut;

                // Same deadline arithmetic as GetConnection; with -1 each wait lasts 500 ms and
                // the loop never times out.
                if (TimeOut != -1)
                {
                    // Déterminer quand bien même le temps d'encombrement et le signal de lock, etc..
                    // seektimeout = Min(_SeekCancelTimeOut, TimeOut - Elapsed.TotalMilliseconds)
                    cancelseektimeout = TimeOut - (int)(DateTime.UtcNow - StartTime).TotalMilliseconds;
                    if (cancelseektimeout <= 0)
                        throw new TimeoutException();
                    else
                    if (cancelseektimeout > seektimeout)
                        cancelseektimeout = seektimeout;
                }
                else
                    cancelseektimeout = seektimeout;

                _PoolChangedEvent.WaitOne(cancelseektimeout, false);
            } // while (true)
        } // ObtainExclusiveAccess

        /// <summary>
        /// Pops the innermost context and exposes the next one, or null when the stack is empty.
        /// The Context argument is not compared, so releases must mirror obtains in reverse order.
        /// </summary>
        public void ReleaseExclusiveAccess(SqlAccessLockContext Context)
        {
            lock (_LOCKING_CONTEXTS)
            {
                // Releasing with no context held throws instead of leaving the stack inconsistent.
                if (_LOCKING_CONTEXTS.Count < 1) throw new Exception(LoadPack.Translate("Aucun de verrouillage en cours !"));

                _LOCKING_CONTEXTS.Pop();

                if (_LOCKING_CONTEXTS.Count > 0)
                    _LOCKING_CONTEXT = _LOCKING_CONTEXTS.Peek();
                else
                    _LOCKING_CONTEXT = null;
            } // lock _LOCKING_CONTEXTS

            // Wakes a waiter in GetConnection or ObtainExclusiveAccess so it can retry at once.
            _PoolChangedEvent.Set();
        } // ReleaseExclusiveAccess

        private readonly object _BaseSchemaSyncObject = new object();
        /// <summary>
        /// Cached schema; null means it must be loaded again on the next BaseSchema read.
        /// </summary>
        private InfoTables _BaseSchema = null;

        /// <summary>
        /// L'information sur le schéma de la base de donnée
        /// </summary>
        public InfoTables BaseSchema
        {
            get
            {
                InfoTables schema;
                lock (_BaseSchemaSyncObject)
                    schema = _BaseSchema;

                // Read once under the lock; a null value triggers a load through a pooled
                // connection with a 10-second wait.
                if (schema == null)
                {
                    // Can throw if no connection is obtained within 10 seconds or the load fails;
                    // the cache then stays null.
                    ReloadSchema(10000);

                    lock (_BaseSchemaSyncObject)
                        schema = _BaseSchema;
                }

                return schema;
            }
        } // BaseSchemaInfo

        public void InvalidateSchema()
        {
            lock (_BaseSchemaSyncObject)
                _BaseSchema = null;
        }

        /// <summary>
        /// Holds the schema lock during the whole load, so BaseSchema readers wait instead of
        /// seeing null midway; if GetShema throws, the cache stays empty.
        /// </summary>
        public void ReloadSchema(DbConnection SqlConnection)
        {
            lock (_BaseSchemaSyncObject)
            {
                // Reentering the same lock is allowed by Monitor, so this nested call does not
                // deadlock.
                InvalidateSchema();
                _BaseSchema = InfoTables.GetShema(SqlConnection);
            } // lock
        } // ReloadSchema

        /// <summary>
        /// Returns false when the connection is Broken or Closed, or when the exception chain
        /// contains a UE_BadBaseConnection error or a CancelException; otherwise true.
        /// </summary>
        public bool GetBaseIntegrity(Exception ex, DbConnection SqlConnection)
        {
            // Broken is tested as a bit; Closed is compared as a whole value.
            var result = ((SqlConnection.State & ConnectionState.Broken) != ConnectionState.Broken) &&
                                                 (SqlConnection.State != ConnectionState.Closed);

            var cex = ex;
            // Walks the InnerException chain so a wrapped connection failure is still recognised.
            while (cex != null)
            {
                if ((cex is UEG_Exception) && (((UEG_Exception)cex).UError.IdErr == (int)UErrIds.UE_BadBaseConnection))
                {
                    result = false;
                    break;
                } // if cex péréenne
                else if (cex is CancelException)
                {
                    result = false;
                    break;
                } // if cex sur annulation

                cex = cex.InnerException;
            }

            return result;
        }

        /// <summary>
        /// Uses a temporary traitment that is disposed when the reload ends.
        /// </summary>
        public void ReloadSchema(int Timeout)
        {
            using (ProgressTraitment p = new ProgressTraitment(LoadResources.LString.From("Rechargement du schéma de la base de données"), null, null))
            {
                ReloadSchema(p, Timeout);
            } // using
        }

        /// <summary>
        /// Borrows a connection for the load and always hands it back, even when the load throws.
        /// </summary>
        public void ReloadSchema(ProgressTraitment LoadTraitment, int Timeout)
        {
            var SqlConnection = GetConnection(LoadTraitment, Timeout);
            try
            {
                ReloadSchema(SqlConnection);
            }
            finally
            {
                Delock(SqlConnection);
            } // try finally
        }

        #region sur dé-vérround de connexion SQL
        /// <summary>
        /// Returns a borrowed connection: it goes back to the idle queue, or is closed if marked
        /// emergency, and the pool-changed event is set. A null connection returns without
        /// signalling; one unknown to the pool or already idle is ignored, so a second Delock
        /// cannot queue it twice.
        /// </summary>
        public void Delock(DbConnection Connection)
        {
            // Cette méthode doit être appelée à partir d'un tronçon sécurisé

            if (Connection == null)
                return;

            lock (_ConnectionsList)
            {
                {
                    SqlConnection PoolConnection;
                    // A connection closed by CloseConnections or exclusive access is no longer in
                    // the dictionary and is skipped here.
                    _ConnectionsList.TryGetValue(Connection, out PoolConnection);

                    if ((PoolConnection != null) && (PoolConnection.InUse))
                    {
                        PoolConnection.InUse = false;
                        PoolConnection.LastEvent = DateTimeOffset.UtcNow;

                        // Emergency connections are dropped rather than reused, so the next
                        // request opens a new one and reruns the one-time setup.
                        if (PoolConnection.Emergency)
                            Close(PoolConnection);
                        else
                        {
                            _ConnectionsAvailable.Enqueue(PoolConnection);
                            _RefreshStats();
                        }
                    } // if
                }
            } // lock _ConnectionsList

            // Signalled even when nothing was queued, letting a waiting caller recheck the pool.
            _PoolChangedEvent.Set();
        } // Delock
        #endregion

        #region sur fin de souscription
        /// <summary>
        /// Closes every connection the pool owns, including ones still lent out, empties both
        /// collections and drops the schema cache. It arms the one-time setup and marks the pool
        /// disconnected; any error is swallowed.
        /// </summary>
        public void CloseConnections(ProgressTraitment closeTraitment)
        {
            lock (_PoolAccessSyncObj)
            {
                try
                {
                    lock (_ConnectionsList)
                    {
                        if (_ConnectionsList.Count > 0)
                        {
                            closeTraitment.Logs.Debug("Fermeture des liens SQL !");

                            // Fermer puis détruire les connections disponibles et indisponibles
                            foreach (DbConnection c in _ConnectionsList.Keys)
                            {
                                try
                                {
                                    // Connections closed here may still be held by callers; their
                                    // later Delock finds no entry and only signals.
                                    c.Close();
                                }
                                catch
                                {
                                } // Finalement, pas si grave.
                            }

                            _ConnectionsAvailable.Clear();
                            _ConnectionsList.Clear();
                            _RefreshStats();
                        }
                    } // lock _ConnectionsList

                    InvalidateSchema();

                    // Guarantees the next connection opened runs the full one-time setup.
                    _DoOriginalConnection = true;
                    _Connected = false;
                }
                catch
                {
                }
            } // lock _PoolAccessSyncObj
        } // CloseConnections
        #endregion

        /// <summary>
        /// Rappel le protocole spécifique à l'interrogation de la version du logiciel.
        /// </summary>
        /// <returns></returns>
        public bool TestConnector(ProgressTraitment Traitment, DbConnection Connection)
        {
            bool IsOk = false;

            // Eight random bytes in Base64 give a 12-character token made of letters, digits, '+',
            // '/' and '=', so it fits in a quoted SQL literal.
            var rng = RandomNumberGenerator.Create();
            var buffer = new byte[8];
            rng.GetBytes(buffer);
            string challenge = Convert.ToBase64String(buffer);

            try
            {
                // The server must echo the random token; matching it proves the round trip went
                // through this connection.
                SQLDirectReader r = new SQLDirectReader(Connection, string.Format("SELECT '{0}'", challenge));
                r.DatasTraitment += (Reader, SqlDataResult) =>
                {
                    while (SqlDataResult.DataReader.Read())
                    {
                        if (SqlDataResult.DataReader.GetString(0) == challenge)
                            IsOk = true;
                    }
                };

                // Any exception during the round trip leaves IsOk false instead of propagating.
                r.Execute(Traitment);
            }
            catch
            {
            }

            return IsOk;
        } // TestConnector

        /// <summary>
        /// Classifies a database error by case-insensitive substring search of its message; only
        /// the listed phrases count.
        /// </summary>
        public bool IsSGBDMOverloaded(DbException e)
        {
            var msg = e.Message.ToLower();

            if (msg.Contains("timeout") ||
                 msg.Contains("deadlock") ||
                 msg.Contains("could not read block") ||
                 msg.Contains("canceling statement due") ||
                 msg.Contains("permission denied") ||
                 msg.Contains("invalid block"))
                return true;

            return false;
        } // isSGBDMOverloaded

        /// <summary>
        /// Returns false when no database error is found in the exception by ContainsDbError;
        /// otherwise applies the message test to that error.
        /// </summary>
        public bool IsSGBDMOverloaded(Exception e)
        {
            var de = UEG_Exception.ContainsDbError(e);

            if (de == null)
                return false;

            return IsSGBDMOverloaded(de);
        } // isSGBDMOverloaded

        /// <summary>
        /// Sets or clears only the UpdatingSGBDM flag, leaving the other state flags unchanged.
        /// </summary>
        public void SignalSGBDMLockForUpdate(bool Block)
        {
            if (Block)
                _State |= PoolerState.UpdatingSGBDM;
            else
                _State &= ~PoolerState.UpdatingSGBDM;
        } // SignalSGBDMLockForUpdate

        /// <summary>
        /// The flag is only set here; nothing in this class clears it.
        /// </summary>
        public void SignalConversionError()
        {
            _State |= PoolerState.ConversionError;
        } // SignalConversionError

        /// <summary>
        /// Runs on the thread pool; a connection not owned by this pool is silently ignored.
        /// </summary>
        public async Task SetOptimisationAsync(ProgressTraitment tt, DbConnection SqlConnection, Int32 geqo_threshold, Int32 join_collapse_limit, Int32 from_collapse_limit)
        {
            await Task.Run(() =>
            {
                SqlConnection sqlc;
                if (_ConnectionsList.TryGetValue(SqlConnection, out sqlc))
                    sqlc.SetOptimisation(tt, geqo_threshold, join_collapse_limit, from_collapse_limit);
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Restores the values saved at open time; unknown connections are ignored.
        /// </summary>
        public async Task RestaureOptimisationAsync(ProgressTraitment tt, DbConnection SqlConnection)
        {
            await Task.Run(() =>
            {
                SqlConnection sqlc;
                if (_ConnectionsList.TryGetValue(SqlConnection, out sqlc))
                    sqlc.RestaureOptimisation(tt);
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Records a version for the given name in tableversion, inserting the row or updating it
        /// when the name already exists, via PostgreSQL's ON CONFLICT upsert.
        /// </summary>
        public void ForceRemiseAJour(ProgressTraitment SetTraitment, DbConnection SqlConnection, string NomFichier, decimal version)
        {
            // Null becomes an empty name, and each single quote is doubled so the name stays
            // inside its SQL literal.
            var nomFichierSql = (NomFichier ?? "").Replace("'", "''");
            SQLDirectReader request = new SQLDirectReader(SqlConnection,
                new SQLQuery(0, TypeQuery.NonQuery,
                    $"INSERT INTO tableversion (nomtable, version) values('{nomFichierSql}', {StringSQL.FormatSQLDecimal(version)}) ON CONFLICT (nomtable) DO UPDATE SET version = {StringSQL.FormatSQLDecimal(version)}")
            );
            request.Execute(SetTraitment);
        } // ForceRemiseAJour

        /// <summary>
        /// Synchronous counterpart of SetOptimisationAsync; does nothing for connections this pool
        /// does not own.
        /// </summary>
        public void SetOptimisation(ProgressTraitment tt, DbConnection SqlConnection, Int32 geqo_threshold, Int32 join_collapse_limit, Int32 from_collapse_limit)
        {
            SqlConnection sqlc;
            if (_ConnectionsList.TryGetValue(SqlConnection, out sqlc))
                sqlc.SetOptimisation(tt, geqo_threshold, join_collapse_limit, from_collapse_limit);
        }

        /// <summary>
        /// Synchronous counterpart of RestaureOptimisationAsync; does nothing for connections this
        /// pool does not own.
        /// </summary>
        public void RestaureOptimisation(ProgressTraitment tt, DbConnection SqlConnection)
        {
            SqlConnection sqlc;
            if (_ConnectionsList.TryGetValue(SqlConnection, out sqlc))
                sqlc.RestaureOptimisation(tt);
        }
    }
}
