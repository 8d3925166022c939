/*
 * Deletes one workflow schedule record, identified by the required ScheduleId argument, using a
 * newly created repository model context, and saves the change at once. A non-positive id is
 * logged as an error and nothing is deleted, while an id with no matching schedule is ignored
 * silently.
 */
namespace WellaNor.WorkQueueModel.Activities
{
    using System;
    using System.Activities;
    using System.Linq;

    using WellaNor.Repository;
    using WellaNor.Repository.RepositoryModel;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// This activity removes workflow schedule objects
    /// </summary>
    [CdkVisible(false)]
    public sealed class CleanupActivity : CodeActivity
    {
        /// <summary>
        /// Gets or sets ScheduleId
        /// </summary>
        [RequiredArgument]
        public InArgument<int> ScheduleId { get; set; }

        /// <summary>
        /// Remove workflow schedule objects
        /// </summary>
        /// <param name="context">CodeActivityContext parameter</param>
        protected override void Execute(CodeActivityContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context", "context must not be null");
            }

            int scheduleId = context.GetValue<int>(ScheduleId);
            // Ids of zero or below cannot match a schedule, so the activity logs the value and
            // returns without opening a model context.
            if (scheduleId <= 0)
            {
                Logs.WriteErrorFormatted(WorkQueueActivitiesStrings.ScheduleIdError, scheduleId);
                return;
            }

            RepositoryModelEntities modelContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            WorkflowSchedule schedule = modelContext.WorkflowSchedules.Where(p => p.Id == scheduleId && true).FirstOrDefault();
            // A missing schedule is not treated as an error: no deletion, save or log happens.
            if (schedule != null)
            {
                modelContext.DeleteObject(schedule);
                modelContext.SaveChanges();
                Logs.WriteDebugFormatted(WorkQueueActivitiesStrings.ScheduleRemoved, scheduleId);
            }
        }
    }
}
