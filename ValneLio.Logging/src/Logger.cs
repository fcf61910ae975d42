/*
 * Wraps NLog in a static logger that builds enriched log entries and sends them to file, console
 * and Azure table storage targets. Hosts plug per-entry context in through the Func_* callbacks.
 * Log(LogLevel, …) captures the caller's frame, timestamp, thread and row key, asks each callback
 * for its value, and hands the finished ElranexLogEventInfo to Log(ElranexLogEventInfo), which
 * writes it through NLogger. The whole process shares the callbacks, NLogger and the configuration
 * held by LogManager. The Add* methods attach targets and reconfigure existing loggers so new
 * rules apply at once.
 */
using ValneLio.Core;
using NLog;
using NLog.Conditions;
using NLog.Config;
using NLog.Layouts;
using NLog.LayoutRenderers;
using NLog.Targets;
using NLog.Targets.Wrappers;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;
using Azure.Data.Tables;

namespace ValneLio.Logging
{
    /// <summary>
    /// Every member is static, so any thread that logs reads the same callbacks and logger, and the
    /// callback fields are read without any locking.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Every entry is written through this one NLog logger. Only SetName replaces it, and each
        /// event copies its Name when constructed.
        /// </summary>
        public static NLog.Logger NLogger { get; private set; }

        //SessionId
        private static Func<LogEventInfo, string> s_func_SessionId;
        /// <summary>
        /// Every Func_* property follows this pattern. The setter flushes all targets before
        /// storing the new delegate, so entries already queued are written out before entries built
        /// with the new callback. The getter returns the stored delegate, which is null only if a
        /// host assigned null.
        /// </summary>
        public static Func<LogEventInfo, string> Func_SessionId
        {
            get
            {
                return s_func_SessionId;
            }
            set
            {
                LogManager.Flush();
                s_func_SessionId = value;
            }
        }

        /// <summary>
        /// Each Get* helper returns an empty string for a null callback and otherwise invokes the
        /// callback on the logging thread. An exception thrown by a host callback therefore
        /// propagates out of Log(LogLevel, …), and that entry is never written.
        /// </summary>
        private static string GetSessionId(LogEventInfo logEvent)
        {
            if (Func_SessionId == null)
                return "";

            // The callback receives the partly built event, so it can read fields assigned before
            // it in Log(LogLevel, …) but not those assigned after it.
            return Func_SessionId.Invoke(logEvent);
        }

        //IPAddress
        private static Func<LogEventInfo, string> s_func_IPAddress;
        public static Func<LogEventInfo, string> Func_IPAddress
        {
            get
            {
                return s_func_IPAddress;
            }
            set
            {
                LogManager.Flush();
                s_func_IPAddress = value;
            }
        }

        private static string GetIPAddress(LogEventInfo logEvent)
        {
            if (Func_IPAddress == null)
                return "";

            return Func_IPAddress.Invoke(logEvent);
        }

        //PartyType
        private static Func<LogEventInfo, string> s_func_PartyType;
        public static Func<LogEventInfo, string> Func_PartyType
        {
            get
            {
                return s_func_PartyType;
            }
            set
            {
                LogManager.Flush();
                s_func_PartyType = value;
            }
        }

        private static string GetPartyType(LogEventInfo logEvent)
        {
            if (Func_PartyType == null)
                return "";

            return Func_PartyType.Invoke(logEvent);
        }

        //PartnerName
        private static Func<LogEventInfo, string> s_func_PartnerName;
        public static Func<LogEventInfo, string> Func_PartnerName
        {
            get
            {
                return s_func_PartnerName;
            }
            set
            {
                LogManager.Flush();
                s_func_PartnerName = value;
            }
        }

        private static string GetPartnerName(LogEventInfo logEvent)
        {
            if (Func_PartnerName == null)
                return "";

            return Func_PartnerName.Invoke(logEvent);
        }

        //PartnerId
        private static Func<LogEventInfo, string> s_func_PartnerId;
        public static Func<LogEventInfo, string> Func_PartnerId
        {
            get
            {
                return s_func_PartnerId;
            }
            set
            {
                LogManager.Flush();
                s_func_PartnerId = value;
            }
        }

        private static string GetPartnerId(LogEventInfo logEvent)
        {
            if (Func_PartnerId == null)
                return "";

            return Func_PartnerId.Invoke(logEvent);
        }

        //OrganizationId
        private static Func<LogEventInfo, string> s_func_OrganizationId;
        public static Func<LogEventInfo, string> Func_OrganizationId
        {
            get
            {
                return s_func_OrganizationId;
            }
            set
            {
                LogManager.Flush();
                s_func_OrganizationId = value;
            }
        }

        private static string GetOrganizationId(LogEventInfo logEvent)
        {
            if (Func_OrganizationId == null)
                return "";

            return Func_OrganizationId.Invoke(logEvent);
        }

        //OrganizationName
        private static Func<LogEventInfo, string> s_func_OrganizationName;
        public static Func<LogEventInfo, string> Func_OrganizationName
        {
            get
            {
                return s_func_OrganizationName;
            }
            set
            {
                LogManager.Flush();
                s_func_OrganizationName = value;
            }
        }

        private static string GetOrganizationName(LogEventInfo logEvent)
        {
            if (Func_OrganizationName == null)
                return "";

            return Func_OrganizationName.Invoke(logEvent);
        }

        //UserId
        private static Func<LogEventInfo, string> s_func_UserId;
        public static Func<LogEventInfo, string> Func_UserId
        {
            get
            {
                return s_func_UserId;
            }
            set
            {
                LogManager.Flush();
                s_func_UserId = value;
            }
        }

        private static string GetUserId(LogEventInfo logEvent)
        {
            if (Func_UserId == null)
                return "";

            return Func_UserId.Invoke(logEvent);
        }

        //DeviceId
        private static Func<LogEventInfo, string> s_func_DeviceId;
        public static Func<LogEventInfo, string> Func_DeviceId
        {
            get
            {
                return s_func_DeviceId;
            }
            set
            {
                LogManager.Flush();
                s_func_DeviceId = value;
            }
        }

        private static string GetDeviceId(LogEventInfo logEvent)
        {
            if (Func_DeviceId == null)
                return "";

            return Func_DeviceId.Invoke(logEvent);
        }

        //UserName
        private static Func<LogEventInfo, string> s_func_UserName;
        public static Func<LogEventInfo, string> Func_UserName
        {
            get
            {
                return s_func_UserName;
            }
            set
            {
                LogManager.Flush();
                s_func_UserName = value;
            }
        }

        private static string GetUserName(LogEventInfo logEvent)
        {
            if (Func_UserName == null)
                return "";

            return Func_UserName.Invoke(logEvent);
        }

        //UserType
        private static Func<LogEventInfo, string> s_func_UserType;
        public static Func<LogEventInfo, string> Func_UserType
        {
            get
            {
                return s_func_UserType;
            }
            set
            {
                LogManager.Flush();
                s_func_UserType = value;
            }
        }

        private static string GetUserType(LogEventInfo logEvent)
        {
            if (Func_UserType == null)
                return "";

            return Func_UserType.Invoke(logEvent);
        }

        //Certificate
        private static Func<LogEventInfo, string> s_func_Certificate;
        public static Func<LogEventInfo, string> Func_Certificate
        {
            get
            {
                return s_func_Certificate;
            }
            set
            {
                LogManager.Flush();
                s_func_Certificate = value;
            }
        }

        private static string GetCertificate(LogEventInfo logEvent)
        {
            if (Func_Certificate == null)
                return "";

            return Func_Certificate.Invoke(logEvent);
        }

        //Environtment
        private static Func<LogEventInfo, string> s_func_Environtment;
        public static Func<LogEventInfo, string> Func_Environtment
        {
            get
            {
                return s_func_Environtment;
            }
            set
            {
                LogManager.Flush();
                s_func_Environtment = value;
            }
        }

        private static string GetEnvirontment(LogEventInfo logEvent)
        {
            if (Func_Environtment == null)
                return "";

            return Func_Environtment.Invoke(logEvent);
        }

        //ApplicationName
        private static Func<LogEventInfo, string> s_func_ApplicationName;
        public static Func<LogEventInfo, string> Func_ApplicationName
        {
            get
            {
                return s_func_ApplicationName;
            }
            set
            {
                LogManager.Flush();
                s_func_ApplicationName = value;
            }
        }

        private static string GetApplicationName(LogEventInfo logEvent)
        {
            if (Func_ApplicationName == null)
                return "";

            return Func_ApplicationName.Invoke(logEvent);
        }

        //ApplicationModule
        private static Func<LogEventInfo, string> s_func_ApplicationModule;
        public static Func<LogEventInfo, string> Func_ApplicationModule
        {
            get
            {
                return s_func_ApplicationModule;
            }
            set
            {
                LogManager.Flush();
                s_func_ApplicationModule = value;
            }
        }

        private static string GetApplicationModule(LogEventInfo logEvent)
        {
            if (Func_ApplicationModule == null)
                return "";

            return Func_ApplicationModule.Invoke(logEvent);
        }

        /// <summary>
        /// MachineName differs from the other fields. Log(LogLevel, …) falls back to
        /// Environment.MachineName when this helper returns null, as the default callback does.
        /// A null callback gives "", so it does not trigger the fallback.
        /// </summary>
        private static Func<LogEventInfo, string> s_func_MachineName;
        private static string GetMachineName(LogEventInfo logEvent)
        {
            if (Func_MachineName == null)
                return "";

            return Func_MachineName.Invoke(logEvent);
        }

        public static Func<LogEventInfo, string> Func_MachineName
        {
            get
            {
                return s_func_MachineName;
            }
            set
            {
                LogManager.Flush();
                s_func_MachineName = value;
            }
        }

        private static Func<LogEventInfo, string> s_func_Company;

        public static Func<LogEventInfo, string> Func_Company
        {
            get
            {
                return s_func_Company;
            }
            set
            {
                LogManager.Flush();
                s_func_Company = value;
            }
        }

        private static string GetCompany(LogEventInfo logEvent)
        {
            if (Func_Company == null)
                return "";

            return Func_Company.Invoke(logEvent);
        }

        /// <summary>
        /// The value is created once, when the type initializes, so every entry in the process
        /// shares it unless a host replaces Func_SessionId. It is "Global" followed by the
        /// ShortGuid form of a fresh Guid.
        /// </summary>
        private static string InternalSessionId { get; set; } = $"Global{(ShortGuid)Guid.NewGuid()}";
        /// <summary>
        /// Every callback starts as a lambda returning "" (the session id excepted, and the machine
        /// name, which returns null so that Log falls back to Environment.MachineName), so the null
        /// checks in the Get* helpers only matter once a host assigns null.
        /// </summary>
        static Logger()
        {
            // The lambda reads InternalSessionId on each call rather than capturing a value, so
            // the default session id is whatever that property holds when an entry is built.
            s_func_SessionId = (LogEventInfo logEvent) => { return InternalSessionId; };
            s_func_IPAddress = (LogEventInfo logEvent) => { return ""; };
            s_func_PartyType = (LogEventInfo logEvent) => { return ""; };
            s_func_PartnerName = (LogEventInfo logEvent) => { return ""; };
            s_func_PartnerId = (LogEventInfo logEvent) => { return ""; };
            s_func_OrganizationId = (LogEventInfo logEvent) => { return ""; };
            s_func_OrganizationName = (LogEventInfo logEvent) => { return ""; };
            s_func_UserId = (LogEventInfo logEvent) => { return ""; };
            s_func_DeviceId = (LogEventInfo logEvent) => { return ""; };
            s_func_UserName = (LogEventInfo logEvent) => { return ""; };
            s_func_UserType = (LogEventInfo logEvent) => { return ""; };
            s_func_Certificate = (LogEventInfo logEvent) => { return ""; };
            s_func_Environtment = (LogEventInfo logEvent) => { return ""; };
            s_func_ApplicationName = (LogEventInfo logEvent) => { return ""; };
            s_func_ApplicationModule = (LogEventInfo logEvent) => { return ""; };
            s_func_MachineName = (LogEventInfo logEvent) => { return null; };
            s_func_Company = (LogEventInfo logEvent) => { return ""; };

            // Assigning a new LoggingConfiguration replaces whatever configuration LogManager
            // held, so targets exist only once the Add* methods or Configuration add them.
            LogManager.Configuration = new LoggingConfiguration();
            // This keeps variables defined in code, such as the one below, when the configuration
            // is reloaded.
            LogManager.Configuration.LogFactory.KeepVariablesOnReload = true;
            // Layouts can use ${var:callsite-classname} to render the calling class name without
            // namespace or method name.
            LogManager.Configuration.Variables.Add("callsite-classname", new SimpleLayout("${callsite:className=true:includeNamespace=false:methodName=false}"));
            // NLogger must be set here because ElranexLogEventInfo reads Logger.NLogger.Name in
            // its constructor. Creating an event therefore runs this static constructor first.
            NLogger = LogManager.GetLogger("Default Logger");
        }

        /// <summary>
        /// Both properties expose LogManager's shared instances directly, so changes made through
        /// them affect every logger in the process, NLogger included.
        /// </summary>
        public static LoggingConfiguration Configuration => LogManager.Configuration;

        public static LogFactory LogFactory => LogManager.LogFactory;

        /// <summary>
        /// Loggers already handed out are reconfigured, but entries are still written through
        /// NLogger. The new name becomes the logger name of every ElranexLogEventInfo created
        /// afterwards.
        /// </summary>
        public static void SetName(string loggerName)
        {
            // GetLogger with the same name returns the same cached logger. Calling SetName twice
            // with one name therefore leaves NLogger unchanged.
            NLogger = LogManager.GetLogger(loggerName);
            LogManager.ReconfigExistingLoggers();
        }

        /// <summary>
        /// Registers a file target for entries whose level lies between minLevel and maxLevel
        /// inclusive. With the defaults, the file rolls into a numbered archive once a day or when
        /// it exceeds 10485760 bytes (10 × 1024 × 1024), numbering by date and sequence, and 10
        /// archives are kept. The target name is not checked against existing targets.
        /// </summary>
        public static FileTarget AddFileTarget(string targetName, LogLevel minLevel, LogLevel maxLevel, string layout = "${longdate}[${level:uppercase=true}]${message}", string fileName = "${basedir}/logs/trace.txt", string archiveFileName = "${basedir}/logs/trace.{#}.txt", FileArchivePeriod archivePeriod = FileArchivePeriod.Day, ArchiveNumberingMode archiveNumberingMode = ArchiveNumberingMode.DateAndSequence, long maxArchiveSizeInBytes = 10485760, int maxArchiveFiles = 10)
        {
            var fileTarget = new FileTarget(targetName)
            {
                FileName = fileName,
                ArchiveFileName = archiveFileName,  //this archive file name will use to clean-up
                ArchiveEvery = archivePeriod,
                ArchiveNumbering = archiveNumberingMode,
                ArchiveAboveSize = maxArchiveSizeInBytes,
                MaxArchiveFiles = maxArchiveFiles,
                Layout = new SimpleLayout(layout)
            };

            // AddRule adds the target together with its rule. ReconfigExistingLoggers then applies
            // the new rule to loggers already created, NLogger among them, which otherwise keep
            // their old target lists.
            LogManager.Configuration.AddRule(minLevel, maxLevel, fileTarget);
            LogManager.ReconfigExistingLoggers();

            return fileTarget;
        }

        /// <summary>
        /// Registers coloured console output the same way as the file target: one rule covering
        /// minLevel through maxLevel, then a reconfiguration of existing loggers.
        /// </summary>
        public static ColoredConsoleTarget AddColoredConsoleTarget(string targetName, LogLevel minLevel, LogLevel maxLevel, string layout = "${longdate}[${level:uppercase=true}]${message}")
        {
            var consoleTarget = new ColoredConsoleTarget(targetName)
            {
                Layout = new SimpleLayout(layout)
            };

            LogManager.Configuration.AddRule(minLevel, maxLevel, consoleTarget);
            LogManager.ReconfigExistingLoggers();

            return consoleTarget;
        }

        /// <summary>
        /// Builds a chain in which entries enter an async wrapper, pass to an auto-flush wrapper,
        /// then to a buffer, and finally reach the table storage target. Only the outer wrapper is
        /// registered in a rule, under targetName plus "-async". The wrappers take the names
        /// targetName plus "-buffered" and "-autoflush", and the innermost target keeps targetName
        /// itself.
        /// </summary>
        public static AzureTableStorageTarget AddAzureTableStorageTarget(string targetName, LogLevel minLevel, LogLevel maxLevel, string tableName, string storageAccountName, string storageAccountKey, string storageAccountSASToken = null, string partitionKeyTimeFormat = "yyyyMMdd", string partitionKeyPrefix = null, string layout = "${longdate}[${level:uppercase=true}]${message}", double flushTimeoutInSeconds = 10)
        {
            var azureLogger = new AzureTableStorageTarget(targetName);
            azureLogger.StorageAccountName = storageAccountName;
            azureLogger.StorageAccountKey = storageAccountKey;
            azureLogger.StorageAccountSASToken = storageAccountSASToken;
            azureLogger.TableName = tableName;
            azureLogger.PartitionKeyTimeFormat = partitionKeyTimeFormat;
            azureLogger.PartitionKeyPrefix = partitionKeyPrefix;
            azureLogger.Layout = layout;

            // The buffer holds up to 50 events and writes them all when it fills. With the default
            // flushTimeoutInSeconds of 10, the timeout is 10000 ms, and 2.5 would give 2500.
            // Because the timeout slides, each new event restarts the wait: events arriving every
            // few seconds are written only when 50 accumulate or a flush reaches the buffer.
            // Convert.ToInt32 throws OverflowException when the millisecond value exceeds
            // int.MaxValue.
            var buffer = new BufferingTargetWrapper()
            {
                Name = targetName + "-buffered",
                WrappedTarget = azureLogger,
                BufferSize = 50, //Number of events to buffer before sending
                FlushTimeout = Convert.ToInt32(TimeSpan.FromSeconds(flushTimeoutInSeconds).TotalMilliseconds), //Duration to wait between bumps
                SlidingTimeout = true, //Reset the bumps duration. So we don't log in the middle of processing.
                OverflowAction = BufferingTargetWrapperOverflowAction.Flush, //Write out the buffer when it is full
            };

            // An Error or Fatal entry is passed into the buffer and then triggers a synchronous
            // flush, so it and the entries buffered before it are written together. Because
            // FlushOnConditionOnly is false, explicit flushes such as Logger.Flush also pass
            // through to the buffer.
            var autoFlush = new AutoFlushTargetWrapper()
            {
                Name = targetName + "-autoflush",
                WrappedTarget = buffer,
                Condition = ConditionParser.ParseExpression("level >= LogLevel.Error"),
                AsyncFlush = false,
                FlushOnConditionOnly = false // this setting specifies whether the buffered events should be flushed whenever the actual event satisfies some ConditionExpression, if the actual event doesn’t meet the condition, then the flush is delayed until the buffer size (defined by BufferedWrapper in this case) is not reached.
            };

            // Entries are queued here and written by a background worker, up to 200 per batch with
            // 1 ms between batches. Up to five full batches may go out back to back. Once 1000
            // entries are waiting, further entries are discarded, so a burst that outruns table
            // storage loses entries instead of blocking the logging thread.
            var asyncWrapper = new AsyncTargetWrapper()
            {
                Name = targetName + "-async",
                WrappedTarget = autoFlush,
                BatchSize = 200,
                FullBatchSizeWriteLimit = 5,
                TimeToSleepBetweenBatches = 1,
                QueueLimit = 1000,
                OverflowAction = AsyncTargetWrapperOverflowAction.Discard
            };

            // The rule points at the head of the chain, so every entry in range passes through all
            // four layers in order.
            LogManager.Configuration.AddRule(minLevel, maxLevel, asyncWrapper);
            LogManager.ReconfigExistingLoggers();

            // Returning the innermost target lets the caller reach the storage settings. The
            // wrappers are reachable only by their suffixed names.
            return azureLogger;
        }

        /// <summary>
        /// Flushes first, so entries already buffered for the old target are written with its old
        /// settings. It then removes the chain by its head's name and builds a new one from the new
        /// arguments under the same targetName, so GetAzureLog and RemoveAzureLog go on working
        /// with it.
        /// </summary>
        public static AzureTableStorageTarget ChangeAzureTableStorageTarget(string targetName, LogLevel minLevel, LogLevel maxLevel, string tableName, string storageAccountName, string storageAccountKey, string storageAccountSASToken = null, string partitionKeyTimeFormat = "yyyyMMdd", string partitionKeyPrefix = null, string layout = "${longdate}[${level:uppercase=true}]${message}", double flushTimeoutInSeconds = 10)
        {
            Flush();
            LogManager.Configuration.RemoveTarget(targetName + "-async");
            return AddAzureTableStorageTarget(targetName, minLevel, maxLevel, tableName, storageAccountName, storageAccountKey, storageAccountSASToken, partitionKeyTimeFormat, partitionKeyPrefix, layout, flushTimeoutInSeconds);
        }

        public static AzureTableStorageTarget GetAzureLog(string targetName)
        {
            // FirstOrDefault gives null when no table storage target has that name, and the first
            // one found when several do. The name compared is the inner target's plain name,
            // without any wrapper suffix.
            return LogManager.Configuration.AllTargets.OfType<AzureTableStorageTarget>().FirstOrDefault(target => target.Name == targetName);
        }

        public static void RemoveAzureLog(string targetName)
        {
            // Removes the chain by the name of its head, the "-async" wrapper built by
            // AddAzureTableStorageTarget. A plain targetName is never registered with a rule, so
            // it is not what this looks for.
            LogManager.Configuration.RemoveTarget(targetName + "-async");
        }

        /// <summary>
        /// Completes an event the caller built, keeping any field already set, and writes it.
        /// Caller info and stack trace are filled only when StackTrace is null, so an event coming
        /// from Log(LogLevel, …) keeps the frame chosen there. A null event throws
        /// NullReferenceException at the first check.
        /// </summary>
        public static void Log(ElranexLogEventInfo logEvent, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            if (logEvent.StackTrace == null)
            {
                // Skipping one frame leaves this method out, so frame 0 is whoever called Log. The
                // true argument asks for file and line details where symbols allow.
                var stackTrace = new StackTrace(1, true);
                var stackFrame = stackTrace.GetFrame(0);
                logEvent.SetStackTrace(stackTrace, 0);

                // A frame without a method, or a method without a declaring type, yields an empty
                // class name rather than null.
                var className = stackFrame.GetMethod()?.DeclaringType?.AssemblyQualifiedName ?? "";

                logEvent.SetCallerInfo(className, memberName, sourceFilePath, sourceLineNumber);
            }

            // LogTimestamp has to be filled before RowKey, because the row key is created from it.
            // It takes NLog's TimeStamp expressed in the local offset.
            if (logEvent.LogTimestamp == default(DateTimeOffset))
                logEvent.LogTimestamp = new DateTimeOffset(logEvent.TimeStamp).ToLocalTime();

            if (string.IsNullOrEmpty(logEvent.ThreadId))
                logEvent.ThreadId = Thread.CurrentThread.ManagedThreadId.ToString();

            // An event that already has a row key keeps it, so logging the same event object twice
            // reuses that row key.
            if (string.IsNullOrEmpty(logEvent.RowKey))
                logEvent.RowKey = TableStorageManager.CreateRowKey(logEvent.LogTimestamp);

            // NLog then matches the event against the configured rules by level. When no rule
            // covers its level, the event is dropped.
            NLogger.Log(logEvent);
        }

        /// <summary>
        /// This builds a full event from the arguments and the host callbacks, then hands it to
        /// Log(ElranexLogEventInfo). The memberName, sourceFilePath and sourceLineNumber arguments
        /// must be passed through, or they would name this method instead of the caller.
        /// </summary>
        public static void Log(LogLevel level, string message, Exception ex = null, string activityId = null, string correlationId = null, string correlationApplication = null, string action = null, string actionType = null, string actionMethod = null, string actionPath = null, string statusCode = null, string entityKey = null, string logicKey = null, string azureTenant = null, StringBuilder content = null, string contentType = null, string contentName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            // The event copies NLogger's current name as its logger name, so entries built after
            // SetName carry the new name.
            var elranexLogEvent = new ElranexLogEventInfo(level, message);

            //if no activityId, assign with its own guid
            if (string.IsNullOrEmpty(activityId))
                activityId = Guid.NewGuid().ToString();

            //correlation application exists but does not has correlationid, assign with activityId
            if (!string.IsNullOrEmpty(correlationApplication) && string.IsNullOrEmpty(correlationId))
                correlationId = activityId;

            // Frame 0 is the direct caller of this method. When it is reached through Trace, Debug
            // or the other level methods, that frame is the level method, and the user's frame is
            // the one after it.
            var stackTrace = new StackTrace(1, true);
            // Example: Info calls this method, so frame 0 is Logger.Info. Its declaring type is
            // Logger, so index 1, the user's frame, is used. A direct call from user code gives
            // index 0.
            var userStackFrame = stackTrace.GetFrame(0)?.GetMethod()?.DeclaringType == typeof(Logger) ? 1 : 0;
            var stackFrame = stackTrace.GetFrame(userStackFrame);
            // Setting the stack trace here makes Log(ElranexLogEventInfo) skip its own capture,
            // which would otherwise point at this method.
            elranexLogEvent.SetStackTrace(stackTrace, userStackFrame);

            var className = stackFrame.GetMethod()?.DeclaringType?.AssemblyQualifiedName ?? "";

            elranexLogEvent.SetCallerInfo(className, memberName, sourceFilePath, sourceLineNumber);
            // Timestamp, thread id and row key are set unconditionally, so the fill-ins in
            // Log(ElranexLogEventInfo) find them present and leave them alone.
            elranexLogEvent.LogTimestamp = new DateTimeOffset(elranexLogEvent.TimeStamp).ToLocalTime();
            elranexLogEvent.ThreadId = Thread.CurrentThread.ManagedThreadId.ToString();
            elranexLogEvent.RowKey = TableStorageManager.CreateRowKey(elranexLogEvent.LogTimestamp);

            //Set this context
            //When not given by caller, calls back the func
            elranexLogEvent.SessionId = GetSessionId(elranexLogEvent);
            // ActivityId is never empty here, because an empty argument was replaced by a new
            // Guid. Example: correlationApplication "Billing" with no correlationId makes
            // CorrelationId equal that same ActivityId. With no correlationApplication,
            // CorrelationId stays exactly as passed, possibly null.
            elranexLogEvent.ActivityId = activityId;
            elranexLogEvent.CorrelationId = correlationId;
            elranexLogEvent.CorrelationApplication = correlationApplication;
            // Callbacks run in the order of these assignments, and each sees the event as filled
            // so far. The session callback sees caller info and row key but no ActivityId, while
            // this one already sees ActivityId, CorrelationId and CorrelationApplication.
            elranexLogEvent.IPAddress = GetIPAddress(elranexLogEvent);
            // Only a null result falls back to Environment.MachineName. An empty string from a
            // host callback is stored as empty.
            elranexLogEvent.MachineName = GetMachineName(elranexLogEvent) ?? Environment.MachineName;
            elranexLogEvent.Company = GetCompany(elranexLogEvent);
            elranexLogEvent.Action = action;
            elranexLogEvent.ActionType = actionType;
            elranexLogEvent.ActionMethod = actionMethod;
            elranexLogEvent.ActionPath = actionPath;
            elranexLogEvent.StatusCode = statusCode;
            elranexLogEvent.EntityKey = entityKey;
            elranexLogEvent.LogicKey = logicKey;
            elranexLogEvent.AzureTenant = azureTenant;
            // The event holds the caller's StringBuilder instance itself, so text appended to it
            // later is part of what a layout reads when the event is rendered.
            elranexLogEvent.Content = content;
            elranexLogEvent.ContentType = contentType;
            elranexLogEvent.ContentName = contentName;
            elranexLogEvent.ApplicationName = GetApplicationName(elranexLogEvent);
            elranexLogEvent.ApplicationModule = GetApplicationModule(elranexLogEvent);
            elranexLogEvent.Certificate = GetCertificate(elranexLogEvent);
            elranexLogEvent.Environtment = GetEnvirontment(elranexLogEvent);
            // The exception goes into NLog's own Exception property, where exception layout
            // renderers read it.
            elranexLogEvent.Exception = ex;
            elranexLogEvent.OrganizationId = GetOrganizationId(elranexLogEvent);
            elranexLogEvent.OrganizationName = GetOrganizationName(elranexLogEvent);
            elranexLogEvent.PartnerId = GetPartnerId(elranexLogEvent);
            elranexLogEvent.PartnerName = GetPartnerName(elranexLogEvent);
            elranexLogEvent.PartyType = GetPartyType(elranexLogEvent);
            elranexLogEvent.UserId = GetUserId(elranexLogEvent);
            elranexLogEvent.DeviceId= GetDeviceId(elranexLogEvent);
            elranexLogEvent.UserName = GetUserName(elranexLogEvent);
            elranexLogEvent.UserType = GetUserType(elranexLogEvent);

            // StackTrace, timestamp, thread id and row key are all set by now, so the receiving
            // overload fills nothing in and just writes the event.
            Log(elranexLogEvent, memberName, sourceFilePath, sourceLineNumber);
        }

        /// <summary>
        /// Each level method forwards to Log with a fixed level and passes its own caller details
        /// on explicitly, or they would name this method instead of the user's. The action method
        /// and path, status code, entity and logic keys and Azure tenant are not offered here and
        /// stay null.
        /// </summary>
        public static void Trace(string message, Exception ex = null, string activityId = null, string correlationId = null, string correlationApplication = null, string action = null, string actionType = null, StringBuilder content = null, string contentType = null, string contentName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            //Wrapper Function
            Log(LogLevel.Trace, message, ex, activityId, correlationId, correlationApplication, action, actionType, content: content, contentType: contentType, contentName: contentName,  memberName: memberName, sourceFilePath: sourceFilePath, sourceLineNumber: sourceLineNumber);
        }
        /// <summary>
        /// Forwards like Trace at Debug level. The frame check in Log skips this method's frame
        /// because its declaring type is Logger.
        /// </summary>
        public static void Debug(string message, Exception ex = null, string activityId = null, string correlationId = null, string correlationApplication = null, string action = null, string actionType = null, StringBuilder content = null, string contentType = null, string contentName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            //Wrapper Function
            Log(LogLevel.Debug, message, ex, activityId, correlationId, correlationApplication, action, actionType, content: content, contentType: contentType, contentName: contentName, memberName: memberName, sourceFilePath: sourceFilePath, sourceLineNumber: sourceLineNumber);
        }
        /// <summary>
        /// Forwards like Trace at Info level. Activity and correlation ids follow the same defaults
        /// as in Log.
        /// </summary>
        public static void Info(string message, Exception ex = null, string activityId = null, string correlationId = null, string correlationApplication = null, string action = null, string actionType = null, StringBuilder content = null, string contentType = null, string contentName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            //Wrapper Function
            Log(LogLevel.Info, message, ex, activityId, correlationId, correlationApplication, action, actionType, content: content, contentType: contentType, contentName: contentName, memberName: memberName, sourceFilePath: sourceFilePath, sourceLineNumber: sourceLineNumber);
        }
        /// <summary>
        /// Forwards like Trace at Warn level. This is still below the Error condition, so an Azure
        /// chain keeps the entry buffered.
        /// </summary>
        public static void Warn(string message, Exception ex = null, string activityId = null, string correlationId = null, string correlationApplication = null, string action = null, string actionType = null, StringBuilder content = null, string contentType = null, string contentName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            //Wrapper Function
            Log(LogLevel.Warn, message, ex, activityId, correlationId, correlationApplication, action, actionType, content: content, contentType: contentType, contentName: contentName, memberName: memberName, sourceFilePath: sourceFilePath, sourceLineNumber: sourceLineNumber);
        }
        /// <summary>
        /// Error meets the auto-flush condition, so an Azure chain writes its buffer right after
        /// this entry instead of waiting for 50 events or the timeout.
        /// </summary>
        public static void Error(string message, Exception ex = null, string activityId = null, string correlationId = null, string correlationApplication = null, string action = null, string actionType = null, StringBuilder content = null, string contentType = null, string contentName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            //Wrapper Function
            Log(LogLevel.Error, message, ex, activityId, correlationId, correlationApplication, action, actionType, content: content, contentType: contentType, contentName: contentName, memberName: memberName, sourceFilePath: sourceFilePath, sourceLineNumber: sourceLineNumber);
        }
        /// <summary>
        /// Fatal also meets the level &gt;= Error condition, so an Azure chain flushes its buffer
        /// right after this entry.
        /// </summary>
        public static void Fatal(string message, Exception ex = null, string activityId = null, string correlationId = null, string correlationApplication = null, string action = null, string actionType = null, StringBuilder content = null, string contentType = null, string contentName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            //Wrapper Function
            Log(LogLevel.Fatal, message, ex, activityId, correlationId, correlationApplication, action, actionType, content: content, contentType: contentType, contentName: contentName, memberName: memberName, sourceFilePath: sourceFilePath, sourceLineNumber: sourceLineNumber);
        }

        /// <summary>
        /// NLog runs the action and, if it throws, logs the exception at Error level through
        /// NLogger instead of rethrowing. Such entries are plain NLog events, not
        /// ElranexLogEventInfo, so none of the context fields or callbacks are involved.
        /// </summary>
        public static void Swallow(Action action)
        {
            NLogger.Swallow(action);
        }

        /// <summary>
        /// The value NLog returns from the function is not passed back, since this wrapper is void.
        /// </summary>
        public static void Swallow<T>(Func<T> func)
        {
            NLogger.Swallow(func);
        }

        /// <summary>
        /// NLog yields fallback when func throws; this wrapper returns void either way.
        /// </summary>
        public static void Swallow<T>(Func<T> func, T fallback)
        {
            NLogger.Swallow(func, fallback);
        }

        /// <summary>
        /// Flushes every target of the shared factory. This includes each Azure buffer, because the
        /// auto-flush wrapper passes explicit flushes through.
        /// </summary>
        public static void Flush()
        {
            LogManager.Flush();
        }

        /// <summary>
        /// Flushes and closes all targets through LogManager, which affects every logger in the
        /// process, not only NLogger.
        /// </summary>
        public static void Shutdown()
        {
            LogManager.Shutdown();
        }
    }

    /// <summary>
    /// This carries the extra context fields for one entry. Log(LogLevel, …) fills all of them from
    /// arguments and host callbacks, while Log(ElranexLogEventInfo) fills only missing timestamp,
    /// thread, row key and caller info. Headers is never set by Logger.
    /// </summary>
    public class ElranexLogEventInfo : LogEventInfo
    {
        //SessionId
        public string SessionId { get; set; }

        //IPAddress
        public string IPAddress { get; set; }

        //ThreadId
        public string ThreadId { get; set; }

        //ApplicationName
        public string ApplicationName { get; set; }

        //ApplicationModule
        public string ApplicationModule { get; set; }

        //ActivityId
        public string ActivityId { get; set; }

        //CorrelationId
        public string CorrelationId { get; set; }

        //CorrelationApplication
        public string CorrelationApplication { get; set; }

        //LogTimestamp
        public DateTimeOffset LogTimestamp { get; set; }

        //MachineName
        public string MachineName { get; set; }

        //OrganizationId
        public string OrganizationId { get; set; }

        //OrganizationName
        public string OrganizationName { get; set; }

        //UserId
        public string UserId { get; set; }

        //UserName
        public string UserName { get; set; }

        //UserType
        public string UserType { get; set; }

        //DeviceId
        public string DeviceId { get; set; }

        //Headers
        public string Headers { get; set; }

        //Certificate
        public string Certificate { get; set; }

        //Environtment
        public string Environtment { get; set; }

        //PartyType
        public string PartyType { get; set; }

        //PartnerName
        public string PartnerName { get; set; }

        //PartnerId
        public string PartnerId { get; set; }

        //ActionType
        public string ActionType { get; set; }

        //ActionMethod
        public string ActionMethod { get; set; }

        //ActionPath
        public string ActionPath { get; set; }

        //Action
        public string Action { get; set; }

        //StatusCode
        public string StatusCode { get; set; }

        //RowKey
        public string RowKey { get; set; }

        //Company
        public string Company { get; set; }

        //AzureTenant
        public string AzureTenant { get; set; }

        //EntityKey
        public string EntityKey { get; set; }

        //LogicKey
        public string LogicKey { get; set; }

        /// <summary>
        /// Set only by Log(LogLevel, …) from its content argument. It stays the same StringBuilder
        /// object the caller passed.
        /// </summary>
        public StringBuilder Content { get; set; }

        public string ContentType { get; set; }

        public string ContentName { get; set; }

        /// <summary>
        /// The message goes to the base without format arguments, so NLog takes it as the final
        /// text.
        /// </summary>
        public ElranexLogEventInfo(LogLevel level, string message) : base(level, Logger.NLogger.Name, message)
        {

        }
    }
}
