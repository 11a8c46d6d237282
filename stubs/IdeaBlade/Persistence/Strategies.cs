// Stands in for DevForce Classic persistence (IdeaBlade.Persistence): query/merge strategies, save options and results,
// the exceptions and event arguments the manager raises.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace IdeaBlade.Persistence
{
    /// <summary>Where a query looks: the data source, the manager's cache, or both.</summary>
    public enum FetchStrategy { CacheOnly, DataSourceOnly, DataSourceThenCache, DataSourceAndCache, DatabaseOnly, FromServer }

    /// <summary>How fetched rows are merged with rows already in the cache.</summary>
    public enum MergeStrategy { PreserveChanges, OverwriteChanges, PreserveChangesUnlessOriginalObsolete, PreserveChangesUpdateOriginal, DiscardChanges, NotApplicable }

    public enum UseDTCOption { False, True, Auto }

    public class TransactionSettings
    {
        public static readonly TransactionSettings Default = new TransactionSettings(UseDTCOption.False, IsolationLevel.ReadCommitted, TimeSpan.FromSeconds(30));
        public TransactionSettings(UseDTCOption useDTCOption, IsolationLevel isolationLevel, TimeSpan timeout)
        { UseDTCOption = useDTCOption; IsolationLevel = isolationLevel; Timeout = timeout; }
        public UseDTCOption UseDTCOption { get; }
        public IsolationLevel IsolationLevel { get; }
        public TimeSpan Timeout { get; }
    }

    public class QueryStrategy
    {
        public static readonly QueryStrategy Normal = new QueryStrategy(FetchStrategy.DataSourceThenCache, MergeStrategy.PreserveChanges);
        public static readonly QueryStrategy CacheOnly = new QueryStrategy(FetchStrategy.CacheOnly, MergeStrategy.NotApplicable);

        public QueryStrategy(FetchStrategy fetchStrategy, MergeStrategy mergeStrategy) : this(fetchStrategy, mergeStrategy, TransactionSettings.Default) { }
        public QueryStrategy(FetchStrategy fetchStrategy, MergeStrategy mergeStrategy, TransactionSettings transactionSettings)
        { FetchStrategy = fetchStrategy; MergeStrategy = mergeStrategy; TransactionSettings = transactionSettings ?? TransactionSettings.Default; }
        public QueryStrategy(QueryStrategy strategy, TransactionSettings transactionSettings)
            : this(strategy.FetchStrategy, strategy.MergeStrategy, transactionSettings) { }

        public FetchStrategy FetchStrategy { get; }
        public MergeStrategy MergeStrategy { get; }
        public TransactionSettings TransactionSettings { get; }
        public override string ToString() { return FetchStrategy + "/" + MergeStrategy; }
    }

    public class SaveOptions
    {
        /// <summary>Entity types in the order their inserts and updates are sent (deletes go in reverse).</summary>
        public IList<Type> PersistenceOrder { get; set; }
    }

    public class SaveResult
    {
        internal SaveResult(bool ok, EntityList<Entity> withErrors, Exception exception)
        { Ok = ok; EntitiesWithErrors = withErrors; Exception = exception; }
        public bool Ok { get; }
        /// <summary>The entities that failed; null when the save succeeded.</summary>
        public EntityList<Entity> EntitiesWithErrors { get; }
        public Exception Exception { get; }
        public override string ToString() { return "Ok: " + Ok + (Exception != null ? ", " + Exception.Message : ""); }
    }

    public class PersistenceServerException : Exception
    {
        public PersistenceServerException(string message) : base(message) { }
        public PersistenceServerException(string message, Exception inner) : base(message, inner) { }
    }

    public class PersistenceManagerSaveException : PersistenceServerException
    {
        public PersistenceManagerSaveException(SaveResult result)
            : base(result.Exception != null ? result.Exception.Message : "Save failed", result.Exception) { SaveResult = result; }
        public SaveResult SaveResult { get; }
    }

    public enum LoginExceptionType
    {
        UserNameInvalid, UserPasswordInvalid, UserAndPasswordInvalid, BadPassword, BadUserName, BadPasswordLength,
        BadNewPasswordLength, DuplicateUser, NoCredentials, NoLoginManager
    }

    public class LoginException : Exception
    {
        public LoginException(LoginExceptionType exceptionType, string message) : base(message) { ExceptionType = exceptionType; }
        public LoginExceptionType ExceptionType { get; }
    }

    /// <summary>Whether a data source key could be resolved to a data source.</summary>
    public enum DataSourceKeyStatus { Unknown, Ok, NotFound, Failed }

    /// <summary>A method run "on the server" (here: against the manager's data source).</summary>
    public delegate object ServerRpcPersistenceDelegate(PersistenceManager persistenceManager, params object[] args);

    public class GetEntitiesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GetEntitiesCompletedEventArgs(EntityList<Entity> entities, Exception error, bool cancelled, object userState, int timerInterval)
            : base(error, cancelled, userState) { Entities = entities; TimerInterval = timerInterval; }
        public EntityList<Entity> Entities { get; }
        /// <summary>When still above zero after the handlers ran, the same query runs again after this many milliseconds.</summary>
        public int TimerInterval { get; set; }
    }

    /// <summary>Records the queries already satisfied from the data source, so Normal queries repeat from the cache.</summary>
    public class QueryCache
    {
        readonly HashSet<string> mKeys = new HashSet<string>();
        public void Clear() { lock (mKeys) mKeys.Clear(); }
        internal bool Contains(string key) { lock (mKeys) return mKeys.Contains(key); }
        internal void Add(string key) { lock (mKeys) mKeys.Add(key); }
    }

    /// <summary>The address of the persistence service the manager talks to.</summary>
    public static class PersistenceService
    {
        public static string RemoteBaseURL { get { return IdeaBlade.Util.IdeaBladeConfig.Instance.Remoting.RemoteBaseUrl; } }
    }
}
