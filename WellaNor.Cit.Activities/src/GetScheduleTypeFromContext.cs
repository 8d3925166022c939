using System;
using System.Activities;
using System.Globalization;
using System.Linq;
using WellaNor.Repository.Activities.Internal;
using WellaNor.Repository.RepositoryModel;

namespace WellaNor.Cit.Activities
{
    /// <summary>
    /// Gets the schedule type associated with the workflow instance
    /// </summary>
    public sealed class GetScheduleTypeFromContext : CodeActivity
    {
        /// <summary>
        /// Gets or sets the repository context.
        /// </summary>
        /// <value>
        /// The repository context.
        /// </value>
        [RequiredArgument]
        public InArgument<RepositoryModelEntities> RepoContext { get; set; }

        /// <summary>
        /// Gets or sets the schedule type.
        /// </summary>
        /// <value>
        /// The schedule type.
        /// </value>
        [RequiredArgument]
        public OutArgument<string> ScheduleType { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The repository context comes from the workflow's arguments, while the instance id
            // comes from the DEMWorkflowExtension registered on the host.
            RepositoryModelEntities repoContext = this.RepoContext.Get(context);
            DEMWorkflowExtension workflowExtension = context.GetExtension<DEMWorkflowExtension>();

            // The schedule is expanded eagerly so that WorkflowSchedule is populated. If no
            // instance matches the id, FirstOrDefault returns null and the next line throws a
            // NullReferenceException.
            WorkflowInstance currentInstance = repoContext.WorkflowInstances.Expand(X => X.WorkflowSchedule).Where(Y => Y.Id == workflowExtension.WorkflowInstanceId).FirstOrDefault();

            if (currentInstance.WorkflowSchedule == null)
            {
                throw new InvalidOperationException(
                    string.Format(CultureInfo.InvariantCulture, "The Workflow Instance Id {0} is not associated with a schedule object", currentInstance.Id));
            }
            else
            {
                WorkflowSchedule schedule = currentInstance.WorkflowSchedule;

                // The order of these checks decides the type. Neither an interval nor a time of
                // day means it runs once, and any interval means recurring, whatever the other
                // fields hold.
                if (!schedule.IntervalMinutes.HasValue && !schedule.TimeOfDay.HasValue)
                {
                    this.ScheduleType.Set(context, "Once");
                    return;
                }

                if (schedule.IntervalMinutes.HasValue)
                {
                    this.ScheduleType.Set(context, "Recurring");
                    return;
                }

                // From here on only TimeOfDay is set. With no day of week the schedule is daily.
                if (schedule.DayOfWeek.HasValue == false)
                {
                    this.ScheduleType.Set(context, "Daily");
                    return;
                }

                // A day of week without an occurrence of month is weekly. When both are set the
                // schedule is monthly.
                if (schedule.OccurrenceOfMonth.HasValue == false)
                {
                    this.ScheduleType.Set(context, "Weekly");
                    return;
                }

                this.ScheduleType.Set(context, "Monthly");
            }
        }
    }
}
