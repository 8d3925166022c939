using System;
using System.Diagnostics;
using WellaNor.Repository.TrackingModel;

namespace WellaNor.Repository.Tracking
{
    /// <summary>
    /// The audit log of the repository: each action is written to the repository's AuditLogItems
    /// (TrackingModel) with its module action, user and entity, and traced at the debug level.
    /// </summary>
    public static class RepoAuditing
    {
        private static short traceLevel = (short)Logs.TraceLevels.Info;

        /// <summary>
        /// Sets the level up to which the audit entries are also written to the trace.
        /// </summary>
        public static void Initialize(short level)
        {
            traceLevel = level;
        }

        public static void Initialize(Logs.TraceLevels level)
        {
            Initialize((short)level);
        }

        /// <summary>
        /// Writes an audit entry for an action done on an entity.
        /// </summary>
        /// <param name="actionId">The AuditModuleAction id.</param>
        /// <param name="message">The audit message.</param>
        /// <param name="userName">The user the action was done for; may be null.</param>
        /// <param name="entityInstanceId">The id of the entity.</param>
        /// <param name="entityInstanceName">The name of the entity.</param>
        /// <param name="entityName">The entity type name.</param>
        public static void WriteAction(int actionId, string message, string userName, string entityInstanceId, string entityInstanceName, string entityName)
        {
            if (traceLevel >= (short)Logs.TraceLevels.Debug)
            {
                Trace.WriteLine(string.Format("Audit {0}: {1} (user {2}, {3} {4} [{5}])", actionId, message, userName, entityName, entityInstanceName, entityInstanceId), "Audit");
            }

            var context = ModelContextFactory.CreateModelContext<TrackingModelEntities>();
            var item = new AuditLogItem
            {
                LogDatetimeUtc = DateTime.UtcNow,
                Message = message,
                UserName = userName,
                EntityName = entityName,
                EntityInstanceId = entityInstanceId,
                EntityInstanceName = entityInstanceName
            };
            context.AddToAuditLogItems(item);
            var action = new AuditModuleAction { Id = actionId };
            context.AttachTo(TrackingModelEntities.AuditModuleActionsEntitySetName, action);
            context.SetLink(item, i => i.AuditModuleAction, action);
            var source = new TrackingSource { Id = Logs.SourceId };
            context.AttachTo(TrackingModelEntities.TrackingSourcesEntitySetName, source);
            context.SetLink(item, i => i.TrackingSource, source);
            context.SaveChanges();
        }
    }
}
