/*
 * Sets up and tears down bulk virtual machine registration jobs across three data contexts.
 * Creating a request makes a Register queue and stores the uploaded file in the management model.
 * It then records the file's Id and the other request arguments as queue properties and schedules
 * the RegisterVmFromQueue workflow in the repository model at the start time. Deleting reads the
 * stored file Id to remove the file and then removes the queue, and ReadFileFromDatabase follows
 * the same property back to the file content. The __Register property names are what ties these
 * steps together, so they must match in every method.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using WellaNor.Common.Utils;
using WellaNor.ManagementModel;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.Tracking;

#pragma warning disable 1591

namespace WellaNor.WorkQueueModel.Client
{
	public static class WorkQueueRegisterHelpers
	{
		/// <summary>
		/// The queue is created first so its properties have an owner. If the upload then fails,
		/// the queue is removed and the error is rethrown wrapped, so no queue is left without its
		/// file.
		/// </summary>
		public static void BulkRegisterRequestCreate(ManagementModelEntities dataContext, RepositoryModelEntities repoContext, WorkQueueModelEntities queueContext, WorkQueueRegisterRequest request)
		{
            // Starts at -1, the same value that the readers of this property use when there is no
            // file.
            int fileNameId = (-1);

            // A negative queue type Id stops the request before anything is created.
            int queueTypeId = WorkQueueHelpers.GetQueueType(queueContext, "Register");

            if (queueTypeId < 0)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, WorkQueueClientStrings.InvalidQueueType, "Register"));
            }

            var queue = WorkQueueHelpers.CreateQueue(queueContext, queueTypeId, request.Name);

            // A null result from CreateQueue is reported with the QueueAlreadyExists message,
            // naming the request name and the Register type.
            if (queue == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, WorkQueueClientStrings.QueueAlreadyExists, request.Name, "Register"));
            }

            try
            {
                // First store the file in the database
                fileNameId = UploadFileToDatabase(dataContext, request.FileName, null, request.FileData);
            }
            catch (Exception e)
            {
                // Cannot upload so just remove the queue as well
                WorkQueueHelpers.RemoveQueue(queueContext, queue);
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, WorkQueueClientStrings.CannotUploadError, request.FileName), e);
            }

            // Store the request arguments as queue properties
            DateTime startTime = request.StartTime ?? DateTime.UtcNow;
            // An unset delay or batch size is stored as 0, and an unset start time as the current
            // UTC time.
            int queueDelay     = request.DelaySeconds ?? 0;
            int queueBatchSize = request.BatchSize ?? 0;

            WorkQueuePropertyHelpers.SetQueuePropertyValue(queueContext, queue, "__Register.Delay",               queueDelay.ToString(CultureInfo.InvariantCulture));
            WorkQueuePropertyHelpers.SetQueuePropertyValue(queueContext, queue, "__Register.BatchSize",           queueBatchSize.ToString(CultureInfo.InvariantCulture));
            // Booleans are stored with bool.ToString, as "True" or "False", which the bool
            // converter in the generic getter reads back.
            WorkQueuePropertyHelpers.SetQueuePropertyValue(queueContext, queue, "__Register.ValidateOnly",        request.ValidateOnly.ToString());
            WorkQueuePropertyHelpers.SetQueuePropertyValue(queueContext, queue, "__Register.IgnoreRegisteredVms", request.IgnoreRegisteredVms.ToString());
            WorkQueuePropertyHelpers.SetQueuePropertyValue(queueContext, queue, "__Register.SkipUserValidation", request.SkipUserValidation.ToString());
            // BulkRegisterRequestDelete and ReadFileFromDatabase read this Id back, using -1 as
            // their default when it is absent.
            WorkQueuePropertyHelpers.SetQueuePropertyValue(queueContext, queue, "__Register.FileNameId",         fileNameId.ToString(CultureInfo.InvariantCulture));
            // The "s" format writes the sortable pattern yyyy-MM-ddTHH:mm:ss with no offset, so
            // the string does not keep the Kind of the time.
            WorkQueuePropertyHelpers.SetQueuePropertyValue(queueContext, queue, "__Register.StartTime",           startTime.ToString("s", CultureInfo.InvariantCulture));
            // Each request gets a new GUID as its group id.
            WorkQueuePropertyHelpers.SetQueuePropertyValue(queueContext, queue, "__Register.GroupId",             Guid.NewGuid().ToString());

            // Total and remaining counts both start at the caller's record count, and the queue
            // starts in Waiting status.
            queue.TotalNumber      = request.NumberOfRecords;
            queue.RemainingNumber  = request.NumberOfRecords;
            queue.EntityType       = "VirtualMachine";
            queue.Description      = "RegisterVmFromQueue";
            queue.Status           = "Waiting";

            // Update the queue
            WorkQueueHelpers.UpdateQueue(queueContext, queue);

            // And schedule the worker
            ScheduleQueueWorkflow(repoContext, "RegisterVmFromQueue", queue, startTime);
		}

        /// <summary>
        /// An unknown queueId does nothing. The file is deleted only for an Id above 0, so both the
        /// -1 default and 0 skip the deletion. The queue is removed whether or not a file existed.
        /// </summary>
        public static void BulkRegisterRequestDelete(ManagementModelEntities dataContext, WorkQueueModelEntities queueContext, int queueId)
        {
            var queue = queueContext.WorkQueues.Where(m => m.Id == queueId).FirstOrDefault();

            if (queue != null)
            {
                int fileNameId = WorkQueuePropertyHelpers.GetQueuePropertyValue(queueContext, queue, "__Register.FileNameId", -1);

                if (fileNameId > 0)
                {
                    // Remove the uploaded file from the database
                    DeleteFileFromDatabase(dataContext, fileNameId);
                }

                WorkQueueHelpers.RemoveQueue(queueContext, queue);
            }
        }

        /// <summary>
        /// Throws for a null context, null data or a blank file name. A blank version becomes
        /// "0.0". The revision is one above the highest stored revision for the same name and
        /// version, or 1 if there is none; for example, stored revisions 1 and 2 make the new file
        /// revision 3. SaveChanges runs here so that the returned Id is the one the store assigned.
        /// </summary>
        public static int UploadFileToDatabase(ManagementModelEntities dataContext, string fileName, string fileVersion, byte[] data)
        {
            if (dataContext == null || string.IsNullOrWhiteSpace(fileName) || data == null)
            {
                throw new InvalidOperationException(WorkQueueClientStrings.InvalidFileLoadArguments);
            }

            string searchVersion = fileVersion;

            // Use a default version if not specified
            if (string.IsNullOrWhiteSpace(searchVersion))
            {
                searchVersion = "0.0";
            }

            // Figure out the revision
            var latest = dataContext.Files
                .Where(m => m.FileName.Equals(fileName) && m.Version.Equals(searchVersion))
                .OrderByDescending(m => m.Revision)
                .FirstOrDefault();

            int revision = 1;

            if (latest != null)
            {
                revision = latest.Revision + 1;
            }

            // Now create the file object
            var file = new ManagementModel.File()
            {
                FileName     = fileName,
                Description  = WorkQueueClientStrings.FileDescription,
                CreatedAt    = DateTime.UtcNow,
                Version      = searchVersion,
                Revision     = revision,
                Content      = data
            };

            dataContext.AddToFiles(file);
            dataContext.SaveChanges();

            return file.Id;
        }

        /// <summary>
        /// Returns false for a null context, a negative Id or an Id with no file, and returns true
        /// only after the deletion is saved. An Id of 0 is still looked up here.
        /// </summary>
        public static bool DeleteFileFromDatabase(ManagementModelEntities dataContext, int fileId)
        {
            if (dataContext == null || fileId < 0)
            {
                return false;
            }

            // Find the file object by ID
            var file = dataContext.Files.Where(m => m.Id == fileId).FirstOrDefault();

            if (file == null)
            {
                return false;
            }

            // Simply delete the file object
            dataContext.DeleteObject(file);
            dataContext.SaveChanges();

            return true;
        }

        /// <summary>
        /// Returns the file content decoded as UTF-8 text. It returns null after logging an error
        /// when the queue has no usable file Id or no file has that Id. A stored Id that does not
        /// convert to int also falls back to -1 and takes the first error path.
        /// </summary>
        public static string ReadFileFromDatabase(ManagementModelEntities dataContext, WorkQueueModelEntities queueContext, WorkQueue queue)
        {
            // Now get the file ID
            int fileId = WorkQueuePropertyHelpers.GetQueuePropertyValue(queueContext, queue, "__Register.FileNameId", -1);

            if (fileId < 0)
            {
                Logs.WriteErrorFormatted(WorkQueueClientStrings.FindFilePropertyError, queue.Name, "__Register.FileNameId");
                return null;
            }

            // First load the file entity from the database
            var file = dataContext.Files.Where(m => m.Id == fileId).FirstOrDefault();

            if (file == null)
            {
                Logs.WriteErrorFormatted(WorkQueueClientStrings.FindFileError, fileId);
                return null;
            }

            // Otherwise decode the data and return it
            return Encoding.UTF8.GetString(file.Content);
        }

        /// <summary>
        /// Returns false after logging when the workflow name is blank or the queue is null, and
        /// returns false without logging when repoContext is null.
        /// </summary>
        public static bool ScheduleQueueWorkflow(RepositoryModelEntities repoContext, string workflowName, WorkQueue queue, DateTime scheduleTime)
        {
            if (string.IsNullOrWhiteSpace(workflowName) || queue == null)
            {
                Logs.WriteErrorFormatted(WorkQueueClientStrings.ScheduleArgumentsError, workflowName, ((queue != null) ? queue.Name : "NULL"), scheduleTime);
                return false;
            }

            if (repoContext != null)
            {
                //
                // Create the schedule entity
                //
                var workflowDefinition = repoContext.WorkflowDefinitions.Where(d => d.Name == workflowName).OrderByDescending(d => d.Revision).FirstOrDefault();

                // The highest revision of the definition with exactly this name is used. If none
                // is found, the method logs and returns false before adding anything.
                if (workflowDefinition == null)
                {
                    Logs.WriteErrorFormatted(WorkQueueClientStrings.ScheduleDefinitionError, workflowName);
                    return false;
                }

                // The schedule starts at scheduleTime with interval, time of day and next run left
                // null, is marked active and system generated, and records the process's user name
                // as the triggering user.
                WorkflowSchedule workflowSchedule = new WorkflowSchedule()
                {
                    StartDatetime     = scheduleTime,
                    WorkflowDefinition= workflowDefinition,
                    IsActive          = true,
                    Name              = string.Format(CultureInfo.InvariantCulture, WorkQueueClientStrings.ScheduleName, workflowName, queue.Name),
                    Description       = WorkQueueClientStrings.ScheduleDescription,
                    IsSystemGenerated = true,
                    TriggeringUser    = Environment.UserName,
                    IntervalMinutes   = default(Nullable<int>),
                    TimeOfDay         = default(Nullable<int>),
                    NextRunDatetime   = default(Nullable<DateTime>),
                };

                repoContext.AddToWorkflowSchedules(workflowSchedule);

                repoContext.SetLink(workflowSchedule, i => i.WorkflowDefinition, workflowDefinition);

                WorkflowScheduleArgument queueNameArgument = new WorkflowScheduleArgument()
                {
                    Name             = "QueueName",
                    Value            = SerializeUtils.SerializeEntity(queue.Name),
                    WorkflowSchedule = workflowSchedule
                };

                // Each argument is added as an entity, put in the schedule's collection and linked
                // to the schedule.
                repoContext.AddToWorkflowScheduleArguments(queueNameArgument);
                workflowSchedule.WorkflowScheduleArguments.Add(queueNameArgument);
                repoContext.AddLink(workflowSchedule, i => i.WorkflowScheduleArguments, queueNameArgument);

                // Save first so the schedule ID is assigned before it is stored as an argument.
                repoContext.SaveChanges();

                // The ScheduleId argument can only be built after the first save, and a second
                // save is needed to store it.
                WorkflowScheduleArgument scheduleIdArgument = new WorkflowScheduleArgument()
                {
                    Name             = "ScheduleId",
                    Value            = SerializeUtils.SerializeEntity(workflowSchedule.Id),
                    WorkflowSchedule = workflowSchedule
                };

                repoContext.AddToWorkflowScheduleArguments(scheduleIdArgument);
                workflowSchedule.WorkflowScheduleArguments.Add(scheduleIdArgument);
                repoContext.AddLink(workflowSchedule, i => i.WorkflowScheduleArguments, scheduleIdArgument);

                repoContext.SaveChanges();
                return true;
            }

            return false;
        }

    }
}

#pragma warning restore 1591
