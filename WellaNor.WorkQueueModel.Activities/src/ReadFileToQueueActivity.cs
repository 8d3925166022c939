/*
 * Imports a comma-separated registration file, read from the database for a given queue, into that
 * queue as one element per enabled line. Execute stores both data contexts in fields. For each
 * line it creates and saves a "Waiting" element, then resolves the blueprint, the reservation with
 * its storage, and the owner through the Validate methods, and records each result, or an error
 * message, as element properties. Lines that fail validation still become elements, marked
 * "Invalid"; lines that throw are logged and skipped. The validation methods share the contexts
 * and the lookup caches kept in instance fields, so Execute must set the contexts before they run.
 * Finally the queue's counters and status are updated.
 */
namespace WellaNor.WorkQueueModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Security.Principal;
    using System.Text;

    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.WorkQueueModel.Client;

    /// <summary>
    /// This activity reads file content and insert valid payload into work queue register queue
    /// </summary>
    [CdkVisible(false)]
    public sealed class ReadFileToQueueActivity : CodeActivity
    {
        /// <summary>
        /// Flag value to enable the registration
        /// </summary>
        private const string LineEnabledString = "[YES][TRUE][1][ENABLED][OK]";

        /// <summary>
        /// Required fields length in csv file
        /// </summary>
        private const int NumberOfRequiredFields = 7;

        /// <summary>
        /// ManagementModel context object
        /// </summary>
        private ManagementModelEntities managementContext;

        /// <summary>
        /// WorkQueue context object
        /// </summary>
        private WorkQueueModelEntities queueContext;

        /// <summary>
        /// Gets or sets ManagementContext
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementContext { get; set; }

        /// <summary>
        /// Gets or sets QueueContext
        /// </summary>
        [RequiredArgument]
        public InArgument<WorkQueueModelEntities> QueueContext { get; set; }

        /// <summary>
        /// Gets or sets WorkQueue
        /// </summary>
        [RequiredArgument]
        public InArgument<WorkQueue> Queue { get; set; }

        /// <summary>
        /// Gets or sets set of validated blueprints Dictionary where Key is blueprint name or ID, Value Guid string
        /// </summary>
        private Dictionary<string, string> validBlueprints = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets validated reservations Dictionary where Key is reservation name or ID, Value Guid string
        /// </summary>
        private Dictionary<string, string> validReservations = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets set of validated reservation Guid + storage lun pairs
        /// </summary>
        private HashSet<string> validReservationsAndStorages = new HashSet<string>();

        /// <summary>
        /// Gets or sets set of validated users
        /// </summary>
        private HashSet<string> validUsers = new HashSet<string>();

        /// <summary>
        /// Read payload from file and insert elements into databse
        /// </summary>
        /// <param name="context">CodeActivityContext parameter</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void Execute(CodeActivityContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context", "Context is null");
            }

            // The contexts are kept in fields because ValidateBlueprint, ValidateReservation and
            // ParseElementProperties read them instead of taking them as parameters; they are
            // replaced on every run.
            this.managementContext = context.GetValue(this.ManagementContext);
            this.queueContext = context.GetValue(this.QueueContext);
            if (this.managementContext == null || this.queueContext == null)
            {
                throw new InvalidOperationException("Data context is null");
            }

            WorkQueue queue = context.GetValue(this.Queue);
            if (queue == null)
            {
                Logs.WriteErrorFormatted(WorkQueueActivitiesStrings.QueueNullError);
                return;
            }

            // An empty or whitespace-only file ends the run here, before the queue's counters and
            // status are touched.
            String fileContent = WorkQueueRegisterHelpers.ReadFileFromDatabase(this.managementContext, this.queueContext, queue);
            if (string.IsNullOrWhiteSpace(fileContent))
            {
                return;
            }

            using (StringReader reader = new StringReader(fileContent))
            {
                // lineNumber counts every physical line, including blanks and comments, so logged
                // positions match the file; validLineNumber counts only lines that produced a
                // completed element.
                int lineNumber = 0;
                int validLineNumber = 0;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lineNumber++;
                    try
                    {
                        // Blank lines and lines starting with '#' are treated as comments and
                        // skipped without a log entry.
                        if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#", StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        // This is a plain comma split with no quoting, so a comma inside a value
                        // shifts every later field.
                        string[] parameters = line.Split(',');
                        // At least seven fields are needed; anything from index 7 on is optional
                        // extended properties. For example, "yes,x,VM01,ResA,lun,BP1" has six
                        // fields and is logged and skipped.
                        if (parameters.Length < NumberOfRequiredFields)
                        {
                            Logs.WriteWarningFormatted(WorkQueueActivitiesStrings.ArgumentsWarning, queue.Name, lineNumber, line);
                            continue;
                        }

                        string enabled = parameters[0].Trim();
                        // An empty flag counts as enabled. Otherwise the uppercased value must
                        // appear in brackets in LineEnabledString, so "true" matches "[TRUE]"
                        // while "no" or a fragment such as "ES" does not, and such a line is
                        // skipped silently.
                        if (!string.IsNullOrWhiteSpace(enabled) && !LineEnabledString.Contains('[' + enabled.ToUpperInvariant() + ']'))
                        {
                            continue;
                        }

                        // Index 1 is not read; fields 2 to 6 are taken as entity id, reservation,
                        // storage, blueprint and owner, each trimmed.
                        String entityId = parameters[2].ToString().Trim();
                        string reservation = parameters[3].ToString().Trim();
                        string storageId = parameters[4].ToString().Trim();
                        String blueprint = parameters[5].ToString().Trim();
                        string owner = parameters[6].ToString().Trim();

                        // Entity ids must be unique within the queue: an existing element is never
                        // overwritten, and its line is logged as an error and not counted.
                        WorkQueueElement element = WorkQueueHelpers.FindElementByEntityId(
                            this.queueContext,
                            queue,
                            entityId);
                        if (element == null)
                        {
                            // Every new element starts as "Waiting" with priority 1; the
                            // validation below may change the status to "Invalid".
                            element = new WorkQueueElement
                            {
                                EntityId = entityId,
                                Priority = 1,
                                Status = "Waiting",
                                TimeStamp = DateTime.Now
                            };
                            WorkQueueHelpers.AddElement(this.queueContext, queue, element);
                        }
                        else
                        {
                            Logs.WriteErrorFormatted(WorkQueueActivitiesStrings.ElementExistError, entityId, queue.Name);
                            continue;
                        }

                        // The element is saved before validation, so it exists in the queue even
                        // when later checks fail or an exception is thrown further down this line.
                        this.queueContext.SaveChanges();

                        // validate blueprint name/id and reservation name/id
                        StringBuilder validationMessage = new StringBuilder(string.Format(CultureInfo.InvariantCulture, WorkQueueActivitiesStrings.ValidationMessagePrefix, lineNumber, element.EntityId));
                        // Every check below runs even after an earlier one fails, so the message
                        // gathers all problems of the line after the prefix that carries the line
                        // number and entity id.
                        bool foundError = false;
                        {
                            string blueprintVmtid = this.ValidateBlueprint(blueprint);
                            if (!string.IsNullOrWhiteSpace(blueprintVmtid))
                            {
                                // The value written is the Guid that validation returned.
                                WorkQueuePropertyHelpers.SetElementPropertyValue(this.queueContext, element, "__Register.BlueprintId", blueprintVmtid);
                            }
                            else
                            {
                                foundError = true;
                                validationMessage.Append(string.Format(CultureInfo.InvariantCulture, WorkQueueActivitiesStrings.InvalidBlueprintError, blueprint));
                            }

                            // A null tuple means the reservation is unknown or one of the two
                            // fields is blank; a tuple with a null second item means the
                            // reservation was found but the storage was not, so only the
                            // reservation id is stored.
                            var reservationStorage = this.ValidateReservation(reservation, storageId);
                            if (reservationStorage != null)
                            {
                                WorkQueuePropertyHelpers.SetElementPropertyValue(this.queueContext, element, "__Register.ReservationId", reservationStorage.Item1);
                                if (reservationStorage.Item2 != null)
                                {
                                    WorkQueuePropertyHelpers.SetElementPropertyValue(this.queueContext, element, "__Register.StorageId", reservationStorage.Item2);
                                }
                                else
                                {
                                    foundError = true;
                                    validationMessage.Append(string.Format(CultureInfo.InvariantCulture, WorkQueueActivitiesStrings.InvalidStorageError, reservation, storageId));
                                }
                            }
                            else
                            {
                                foundError = true;
                                validationMessage.Append(string.Format(CultureInfo.InvariantCulture, WorkQueueActivitiesStrings.InvalidReservationError, reservation));
                            }

                            // The queue property is read again for every line; when it is true,
                            // ValidateUser accepts any owner without an account lookup.
                            bool skipUserValidation = WorkQueuePropertyHelpers.GetQueuePropertyValue(this.queueContext, queue, "__Register.SkipUserValidation", false);
                            string user = this.ValidateUser(owner, skipUserValidation);
                            // The returned name is only tested for null; the owner text taken from
                            // the file is what gets stored.
                            if (user != null)
                            {
                                WorkQueuePropertyHelpers.SetElementPropertyValue(this.queueContext, element, "__Register.Owner", owner);
                            }
                            else
                            {
                                foundError = true;
                                validationMessage.Append(string.Format(CultureInfo.InvariantCulture, WorkQueueActivitiesStrings.InvalidOwnerError, owner));
                            }

                            // Invalid elements are kept in the queue and counted, carrying the
                            // gathered message in the "__Register.Error" property instead of being
                            // removed.
                            if (foundError)
                            {
                                element.Status = "Invalid";
                                WorkQueueHelpers.UpdateElement(this.queueContext, element);
                                WorkQueuePropertyHelpers.SetElementPropertyValue(this.queueContext, element, "__Register.Error", validationMessage.ToString());
                            }

                            // inserting self-defined key-value pairs
                            if (!ParseElementProperties(parameters, element))
                            {
                                // Malformed extended fields only produce a warning; properties
                                // parsed before the bad field stay set and the line still counts.
                                Logs.WriteWarningFormatted(WorkQueueActivitiesStrings.PropertyArgumentsWarning, queue.Name, lineNumber, line);
                            }

                            // The count includes elements marked Invalid, since only exceptions
                            // and the earlier skips keep a line from reaching this point.
                            validLineNumber++;
                            this.queueContext.SaveChanges();
                        }
                    }
                    catch (Exception exception)
                    {
                        // An exception affects only the current line and the loop goes on with the
                        // next one; an element already saved for this line stays in the queue
                        // uncounted.
                        Logs.WriteErrorFormatted(WorkQueueActivitiesStrings.ReadLineError, queue.Name, lineNumber, exception);
                    }
                }

                // update queue meta-data
                queue.TotalNumber = validLineNumber;
                // Both counters start at the number of completed lines, and the status moves to
                // "Registering" only after the whole file has been read.
                queue.RemainingNumber = validLineNumber;
                queue.Status = "Registering";
                WorkQueueHelpers.UpdateQueue(this.queueContext, queue);
                Logs.WriteTraceFormatted(WorkQueueActivitiesStrings.FileReadSuccess, validLineNumber, queue.Name, lineNumber); 
            }
        }

        /// <summary>
        /// Parse extended attribute from the parameters
        /// </summary>
        /// <param name="parameters">line parameters</param>
        /// <param name="element">QueueElement needs to set extended attributes</param>
        /// <returns>boolean value to indicate whether extended attributes are set</returns>
        private bool ParseElementProperties(string[] parameters, WorkQueueElement element)
        {
            // Fields after the required seven come in two forms: a single "key=value" field, or
            // three fields giving name, value and flags. For example, "Color=Red,Size,10,ER" sets
            // Color to Red, then sets Size to 10 with the three flag arguments true, true and
            // false.
            for (int i = NumberOfRequiredFields; i < parameters.Length; )
            {
                if (parameters[i].Contains('='))
                {
                    // Only the parts before the first '=' and between the first and second '=' are
                    // used, so text after a second '=' is dropped and "key=" stores an empty
                    // value.
                    string[] keyValue = parameters[i].Split('=');
                    WorkQueuePropertyHelpers.SetElementPropertyValue(
                        this.queueContext,
                        element,
                        keyValue[0].ToString().Trim(),
                        keyValue[1].ToString().Trim());
                    i++;
                }
                else if (i + 2 < parameters.Length)
                {
                    // The flags field is searched case-sensitively for the letters 'E', 'R' and
                    // 'H' anywhere in it, and each result becomes one boolean argument.
                    String flags = parameters[i + 2];
                    WorkQueuePropertyHelpers.SetElementPropertyValue(
                        this.queueContext,
                        element,
                        parameters[i].Trim(),
                        parameters[i + 1].Trim(),
                        flags.Contains('E'),
                        flags.Contains('R'),
                        flags.Contains('H'));
                    i = i + 3;
                }
                else
                {
                    // A field without '=' that lacks two following fields cannot form a triple, so
                    // parsing stops; properties already set are kept and the caller logs a
                    // warning.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validate blueprint
        /// </summary>
        /// <param name="blueprint">blueprint name or ID string</param>
        /// <returns>Guid string if blueprint is valid, return null otherwise</returns>
        private string ValidateBlueprint(string blueprint)
        {
            Guid tmpGuid;
            if (string.IsNullOrWhiteSpace(blueprint))
            {
                return null;
            }

            // The input is uppercased so it matches cache keys, which are uppercased names, and
            // cache values, which are uppercased Guid strings, whatever the case in the file.
            blueprint = blueprint.ToUpperInvariant();
            if (this.validBlueprints.Keys.Contains(blueprint))
            {
                return this.validBlueprints[blueprint];
            }

            // A Guid already resolved on an earlier line is returned as given, with no query.
            if (this.validBlueprints.Values.Contains(blueprint))
            {
                return blueprint;
            }

            VirtualMachineTemplate vmt;
            // Input shaped like a Guid is looked up by template id, anything else by
            // case-insensitive name; the first match is used.
            if (Guid.TryParse(blueprint, out tmpGuid))
            {
                vmt = this.managementContext.VirtualMachineTemplates.Where(m => m.VirtualMachineTemplateID.Equals(tmpGuid) && true).FirstOrDefault();
            }
            else
            {
                var blueprintLower = blueprint.ToLower();
                vmt = this.managementContext.VirtualMachineTemplates.Where(m => m.VirtualMachineTemplateName.ToLower() == blueprintLower && true).FirstOrDefault();
            }

            if (vmt != null)
            {
                string guid = vmt.VirtualMachineTemplateID.ToString().ToUpperInvariant();
                // The cache is keyed by the template's stored name, so input given as a Guid is
                // found later through the values check.
                this.validBlueprints.Add(vmt.VirtualMachineTemplateName.ToUpperInvariant(), guid);
                return guid;
            }

            return null;
        }

        /// <summary>
        /// Validate reservation and storage
        /// </summary>
        /// <param name="reservation">reservation name or Guid string</param>
        /// <param name="storageId">storage lun string</param>
        /// <returns>Tuple of reservation Guid string and storage lun. Return null if reservation is not valid; Return null item2 if reservation is valid but storage lun is not valid</returns>
        private Tuple<string, string> ValidateReservation(string reservation, string storageId)
        {
            Guid tmpGuid;
            // Both fields are required, so a blank storage also makes the reservation count as
            // invalid, and Execute reports it that way.
            if (string.IsNullOrWhiteSpace(reservation) || string.IsNullOrWhiteSpace(storageId))
            {
                return null;
            }
            
            string guid = null;
            bool isNew = false;
            HostReservation hostReservation = null;

            reservation = reservation.ToUpperInvariant();
            storageId = storageId.ToUpperInvariant();
            // As in ValidateBlueprint, the cache maps uppercased reservation names to uppercased
            // Guid strings, and the input may match either side.
            if (this.validReservations.Keys.Contains(reservation))
            {
                guid = this.validReservations[reservation];
            }
            else if (this.validReservations.Values.Contains(reservation))
            {
                guid = reservation;
            }
            else
            {
                // isNew marks a reservation that is not cached yet, so it is added to the cache
                // once found in the database.
                isNew = true;
            }

            // The pair set holds the Guid string joined directly to the uppercased storage id; a
            // hit skips both queries. A known reservation with an uncached storage still goes on
            // to the queries below.
            if (guid != null && this.validReservationsAndStorages.Contains(guid + storageId))
            {
                return new Tuple<string, string>(guid, storageId);
            }

            // The reservation is queried again even when its Guid is cached; the storage query
            // below uses the found entity's id, and a reservation that is no longer present
            // returns null.
            if (Guid.TryParse(reservation, out tmpGuid))
            {
                hostReservation = this.managementContext.HostReservations.Where(m => m.HostReservationID.Equals(tmpGuid) && true).FirstOrDefault();
            }
            else
            {
                var reservationLower = reservation.ToLower();
                hostReservation = this.managementContext.HostReservations.Where(m => m.HostReservationName.ToLower() == reservationLower && true).FirstOrDefault();
            }

            if (hostReservation == null)
            {
                return null;
            }

            if (isNew)
            {
                guid = hostReservation.HostReservationID.ToString().ToUpperInvariant();
                this.validReservations.Add(hostReservation.HostReservationName.ToUpperInvariant(), guid);
            }

            HostReservationToStorage reservationToStorage;
            // Storage must be given as a Guid naming a reservation-to-storage link of this
            // reservation; any other text, or a link that belongs to another reservation, gives a
            // null storage.
            if (Guid.TryParse(storageId, out tmpGuid))
            {
                reservationToStorage = this.managementContext.HostReservationToStorages
                    .Expand(m => m.HostReservation)
                    .Expand(m => m.HostToStorage)
                    .Where(m => m.HostReservation.HostReservationID.Equals(hostReservation.HostReservationID) && m.HostReservationToStorageID.Equals(tmpGuid) && true)
                    .FirstOrDefault();
                if (reservationToStorage != null)
                {
                    this.validReservationsAndStorages.Add(guid + storageId);
                    return new Tuple<string, string>(guid, storageId);
                }
            }

            // For example, a known reservation "RESA" with storage "LUN5" returns the reservation
            // Guid with a null storage, which Execute reports as an invalid storage.
            return new Tuple<string, string>(guid, null);
        }

        /// <summary>
        /// Validate user
        /// </summary>
        /// <param name="owner">user name or SID string</param>
        /// <param name="skipUserValidation">if the 'SkipUserValidation' key is set on the queue</param>
        /// <returns>null if user is not valid, return owner name</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private string ValidateUser(string owner, bool skipUserValidation)
        {
            // The owner is uppercased first, so when validation is skipped the returned name is
            // the uppercased input.
            string user = owner.ToUpperInvariant();
            // A lookup is attempted only when validation is enabled and the name is not yet in the
            // cache.
            if (!skipUserValidation && !this.validUsers.Contains(user))
            {
                try
                {
                    // The name is translated to a security identifier and back, which fails for
                    // unknown accounts and yields the account name in the form the system reports.
                    NTAccount account = new NTAccount(user);
                    account.Translate(typeof(SecurityIdentifier));
                    SecurityIdentifier sid = (SecurityIdentifier)account.Translate(typeof(SecurityIdentifier));
                    string sidString = sid.ToString();
                    user = new SecurityIdentifier(sidString).Translate(typeof(NTAccount)).ToString();
                    // The cache stores that translated name, so a later line skips the lookup only
                    // when its uppercased owner equals it exactly.
                    this.validUsers.Add(user);
                }
                catch (Exception)
                {
                    // Any failure to resolve the account marks the owner invalid by returning
                    // null.
                    return null;
                }
            }

            return user;
        }
    }
}
