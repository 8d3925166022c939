/*
 * Maps database rows to model objects, and model objects to stored-procedure parameters, for UI
 * settings, VM network adapters, VM performance figures, property sets, requests and request audit
 * entries. Each manager overrides ReadInstance to fill an object from an IDataRecord, BindId and
 * BindParameters to build SqlParameter values, and the proc-name methods that name the stored
 * procedures its RecordManager base runs. The request managers form a chain:
 * RequestWithAuditManager and ReclamationRequestManager call the base ReadInstance and then attach
 * related objects fetched through DaoFactory. Their Insert and Update wrap the base write so that
 * users, approvers, properties and audit entries are saved around the main request row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Linq;
using System.Data.Common;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Model;
using WellaNor.Common;


namespace WellaNor.VMPS.DataAccess
{
    #region RecordManagers

    #region UICustomizationManager

    internal class UICustomizationManager : RecordManager<UICustomization>
    {
        #region ReadInstance

        public override void ReadInstance(IDataRecord record, ref UICustomization ui)
        {
            // A null argument gets a fresh object; otherwise the given instance is refilled in
            // place, with no ID check as the other managers here make.
            if (null == ui)
            {
                ui = new UICustomization();
            }
            ui.ID = ColumnReader<Guid>.Read(record, "id");
            ui.LastModified = ColumnReader<DateTime>.Read(record, "lastmodified");
            ui.ShowDashboard = ColumnReader<bool>.Read(record, "showdashboard");

            ui.ShowVMGrid = ColumnReader<bool>.Read(record, "showvmgrid");
            ui.ShowVMGridExport = ColumnReader<bool>.Read(record, "showvmgridexport");
            ui.ShowVMGridFilters = ColumnReader<bool>.Read(record, "showvmgridfilters");
            ui.ShowVMGridMultiSelect = ColumnReader<bool>.Read(record, "showvmgridmultiselect");
            ui.ShowVMGridExtraColumns = ColumnReader<bool>.Read(record, "showvmgridextracolumns");
            // The column holds a comma-separated list of column names; a null value is turned into
            // an empty string, so the property becomes an empty list, never null.
            string vmcolumns = ColumnReader<string>.Read(record, "vmgriddefaultcolumns");
            if (null == vmcolumns)
            {
                vmcolumns = string.Empty;
            }
            List<string> vmColNames = new List<string>();
            // Contains<char> is the LINQ extension over the string's characters. Split neither
            // trims nor drops blanks, so "a,,b" gives "a", "", "b" and "a, b" gives "a", " b". A
            // single name with no comma is added as is, and an empty string adds nothing.
            if (vmcolumns.Contains<char>(','))
            {
                foreach (string colName in vmcolumns.Split(','))
                {
                    vmColNames.Add(colName);
                }
            }
            else if (null != vmcolumns && vmcolumns.Length > 0)
            {
                vmColNames.Add(vmcolumns);
            }
            ui.VMGridDefaultColumns = vmColNames;
            ui.ShowPendingRequestsGrid = ColumnReader<bool>.Read(record, "showpendinggrid");
            ui.ShowPendingRequestGridExport = ColumnReader<bool>.Read(record, "showpendinggridexport");
            ui.ShowReclaimGrid = ColumnReader<bool>.Read(record, "showreclaimgrid");
            ui.ShowReclaimGridExport = ColumnReader<bool>.Read(record, "showreclaimgridexport");
            ui.ShowReclaimColumns = ColumnReader<bool>.Read(record, "showreclaimcolumns");
            ui.ShowExpiringGrid = ColumnReader<bool>.Read(record, "showexpiregrid");
            ui.ShowExpiringGridExport = ColumnReader<bool>.Read(record, "showexpiregridexport");
            ui.ShowRecentEventsGrid = ColumnReader<bool>.Read(record, "showrecentgrid");
            ui.ShowRecentEventsGridExport = ColumnReader<bool>.Read(record, "showrecentgridexport");
            // Parsed by the same rules as the default VM grid columns above: null or "" gives an
            // empty list, and commas split without trimming.
            string columns = ColumnReader<string>.Read(record, "requestvmshownfields");
            if (null == columns)
            {
                columns = string.Empty;
            }
            List<string> columnNames = new List<string>();
            if (columns.Contains<char>(','))
            {
                foreach (string colName in columns.Split(','))
                {
                    columnNames.Add(colName);
                }
            }
            else if (null != columns && columns.Length > 0)
            {
                columnNames.Add(columns);
            }
            ui.RequestVMShownFields = columnNames;
            // The integer column is cast straight to DefaultPageType; C# allows an integer with no
            // named member, so an unexpected value reaches the model without an error.
            ui.DefaultInitialPage = (DefaultPageType)ColumnReader<int>.Read(record, "defaultinitialpage");
        }
        #endregion 

        #region BindId

        protected override System.Data.SqlClient.SqlParameter BindId(Guid ID)
        {
            // The parameter name must match the @ID that the UI customization procedures expect.
            return new System.Data.SqlClient.SqlParameter("@ID", ID);
        }
        #endregion

        #region BindParameters

        /// <summary>
        /// Both lists are joined with commas, the reverse of the split in ReadInstance, and must be
        /// non-null or ToArray throws. A name that itself contains a comma comes back as two names
        /// on the next read. LastModified is read but never bound here.
        /// </summary>
        protected override System.Data.SqlClient.SqlParameter[] BindParameters(UICustomization ui)
        {
            return new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@ID", ui.ID),
                new System.Data.SqlClient.SqlParameter("@ShowDashboard", ui.ShowDashboard),
                new System.Data.SqlClient.SqlParameter("@ShowVMGrid", ui.ShowVMGrid),
                new System.Data.SqlClient.SqlParameter("@ShowVMGridFilters", ui.ShowVMGridFilters),
                new System.Data.SqlClient.SqlParameter("@ShowVMGridMultiSelect", ui.ShowVMGridMultiSelect),
                new System.Data.SqlClient.SqlParameter("@ShowVMGridExport", ui.ShowVMGridExport),
               new System.Data.SqlClient.SqlParameter("@VMGridDefaultColumns", string.Join(",", ui.VMGridDefaultColumns.ToArray())),
                new System.Data.SqlClient.SqlParameter("@ShowPendingGrid", ui.ShowPendingRequestsGrid),
                new System.Data.SqlClient.SqlParameter("@ShowPendingGridExport", ui.ShowPendingRequestGridExport),
                new System.Data.SqlClient.SqlParameter("@ShowReclaimGrid", ui.ShowReclaimGrid),
               new System.Data.SqlClient.SqlParameter("@ShowReclaimGridExport", ui.ShowReclaimGridExport),
              new System.Data.SqlClient.SqlParameter("@ShowExpireGrid", ui.ShowExpiringGrid),
               new System.Data.SqlClient.SqlParameter("@ShowExpireGridExport", ui.ShowExpiringGridExport),
              new System.Data.SqlClient.SqlParameter("@ShowRecentGrid", ui.ShowRecentEventsGrid),
               new System.Data.SqlClient.SqlParameter("@ShowRecentGridExport", ui.ShowRecentEventsGridExport),
               new System.Data.SqlClient.SqlParameter("@RequestVMShownFields", string.Join(",", ui.RequestVMShownFields.ToArray())),
                new System.Data.SqlClient.SqlParameter("@DefaultInitialPage", ui.DefaultInitialPage),
               new System.Data.SqlClient.SqlParameter("@ShowVMGridExtraColumns", ui.ShowVMGridExtraColumns),
                 new System.Data.SqlClient.SqlParameter("@ShowReclaimColumns", ui.ShowReclaimColumns)
            };
        }
        #endregion

        #region ProcNames

        protected override string InsertProcName() { return "usp_InsertUICustomization"; }
        protected override string UpdateProcName() { return "usp_UpdateUICustomization"; }
        /// <summary>
        /// No delete procedure is named for UI customizations.
        /// </summary>
        protected override string DeleteProcName() { return null; }
        protected override string SelectProcName() { return "usp_GetUICustomizationByID"; }
        #endregion
    }

    #endregion
    #region VirtualMachineNetworkManager

    internal class VirtualMachineNetworkManager : RecordManager<VirtualMachineNic>
    {
        #region ReadInstance

        public override void ReadInstance(IDataRecord record, ref VirtualMachineNic network)
        {
            // The passed NIC is reused only when its ID equals this row's VMToNetworkID; any other
            // row gets a new object, so one NIC is never overwritten with another row's data.
            if (null == network || network.ID != ColumnReader<Guid>.Read(record, "VMToNetworkID"))
            {
                network = new VirtualMachineNic();
            }

            network.ID = ColumnReader<Guid>.Read(record, "VMToNetworkID");

            network.VirtualMachineID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
            network.NetworkID = ColumnReader<Guid>.Read(record, "HostNicID");
            network.Order = ColumnReader<int>.Read(record, "NetworkOrder");
            // Each row triggers a separate host NIC select through DaoFactory, so reading N rows
            // costs N extra lookups.
            network.Network = DaoFactory.GetHostNicDao().Select(network.NetworkID);
            network.MacAddress = ColumnReader<string>.Read(record, "MacAddress");
        }
        #endregion 

        #region BindId
        protected override SqlParameter BindId(Guid ID)
        {
            return new System.Data.SqlClient.SqlParameter("@VMToNetworkID", ID);
        }
        #endregion

        #region BindParameters

        protected override System.Data.SqlClient.SqlParameter[] BindParameters(VirtualMachineNic network)
        {
            return new System.Data.SqlClient.SqlParameter[] {
                BindId(network.ID),
                new SqlParameter("@VirtualMachineID", network.VirtualMachineID),
                new SqlParameter("@HostNicID", network.NetworkID),
                new SqlParameter("@NetworkOrder", network.Order),
                new SqlParameter("@MacAddress", network.MacAddress)
            };
        }
        #endregion

        #region ProcNames

        /// <summary>
        /// Insert and Update run the same procedure, so whichever the base class picks leads to the
        /// same call.
        /// </summary>
        protected override string InsertProcName() { return "usp_InsertUpdateVMNetwork"; }
        protected override string UpdateProcName() { return "usp_InsertUpdateVMNetwork"; }
        protected override string DeleteProcName() { return "usp_DeleteVMNetwork"; }
        protected override string SelectProcName() { return "usp_SelectVMNetwork"; }
        #endregion

        #region network assignnment

        /// <summary>
        /// Returns all the network assigned to the given virtual machine.
        /// </summary>
        internal List<VirtualMachineNic> EnumerateByVirtualMachine(Guid vmID)
        {
            // Reuses the select procedure but filters by VM ID instead of the row key, so every
            // NIC row of that VM comes back, each filled by this manager's ReadInstance.
            return ConnectionFactory<VirtualMachineNic>.ExecuteReader(this, SelectProcName(),
             new System.Data.SqlClient.SqlParameter("@VirtualMachineID", vmID));
        }
        /// <summary>
        /// Matches wanted and existing NICs by their host NIC's UniqueID. For example, existing {A,
        /// B} and wanted {B, C} deletes A's association, then saves B and C through Update. Matched
        /// NICs like B are written again, not skipped. Null lists count as empty, and every NIC in
        /// either list needs a non-null Network or the key lookup throws.
        /// </summary>
        internal void ReconcileVirtualMachineNics(Guid virtualMachineID, List<VirtualMachineNic> vmNics, List<VirtualMachineNic> existingVMNics)
        {
            Dictionary<string, VirtualMachineNic> addedVmNets = new Dictionary<string, VirtualMachineNic>();
            Dictionary<string, VirtualMachineNic> removeVmNets = new Dictionary<string, VirtualMachineNic>();

            if (vmNics != null)
            {
                foreach (VirtualMachineNic net in vmNics)
                {
                    // With two wanted NICs on the same host NIC, the later one wins in the
                    // dictionary, but both are still saved by the update loop below.
                    addedVmNets[net.Network.UniqueID] = net;
                }
            }
            if (existingVMNics != null)
            {
                foreach (VirtualMachineNic net in existingVMNics)
                {
                    removeVmNets[net.Network.UniqueID] = net;
                }
            }
            // remove nets now
            foreach (VirtualMachineNic existingNet in existingVMNics ?? new List<VirtualMachineNic>())
            {
                if (!addedVmNets.ContainsKey(existingNet.Network.UniqueID))
                {
                    // delete this network association
                    DeleteVirtualMachineNicAssociation(virtualMachineID, existingNet);
                }
            }
            // update the added networks
            foreach (VirtualMachineNic vmNic in vmNics ?? new List<VirtualMachineNic>())
            {
                // Stamps the target VM ID on each NIC, so it is saved under this VM whatever ID
                // the caller left on it.
                vmNic.VirtualMachineID = virtualMachineID;
                Update(vmNic);
            }
        }
        private void DeleteVirtualMachineNicAssociation(Guid virtualMachineID, VirtualMachineNic vmNic)
        {
            // The association is removed by VM ID and the host NIC's ID, not by the VMToNetworkID
            // row key, while matching above used the host NIC's UniqueID.
            ConnectionFactory.ExecuteNonQuery("usp_DeleteVirtualMachineHostNicAssociation",
                  new SqlParameter("@VirtualMachineID", virtualMachineID),
                  new SqlParameter("@HostNicID", vmNic.Network.ID));
        }
        #endregion
    }

    #endregion
    #region VirtualMachinePerformanceManager

    internal class VirtualMachinePerformanceManager : RecordManager<VirtualMachinePerformance>
    {
        #region ReadInstance

        /// <summary>
        /// The performance record's ID is the VM's ID, so a passed instance is reused only for a
        /// row of the same VM.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref VirtualMachinePerformance perf)
        {
            if (null == perf || perf.ID != ColumnReader<Guid>.Read(record, "VirtualMachineID"))
            {
                perf = new VirtualMachinePerformance();
            }
            perf.ID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
            perf.CpuUsageAverage = ColumnReader<decimal>.Read(record, "CpuUsageAverage");
            perf.DiskUsageAverage = ColumnReader<decimal>.Read(record, "DiskUsageAverage");
            perf.MemUsageAverage = ColumnReader<decimal>.Read(record, "MemUsageAverage");
            perf.NetUsageAverage = ColumnReader<decimal>.Read(record, "NetUsageAverage");
            perf.Name = ColumnReader<string>.Read(record, "VirtualMachineName");
            // Both times are read as DateTime? so the model can hold no value for them.
            perf.LastCollectedTime = ColumnReader<DateTime?>.Read(record, "LastCollectedTime");
            perf.TimeStamp = ColumnReader<DateTime?>.Read(record, "PerfTimeStamp");
        }
        #endregion 

        #region BindId

        protected override System.Data.SqlClient.SqlParameter BindId(Guid ID)
        {
            return new System.Data.SqlClient.SqlParameter("@VirtualMachineID", ID);
        }
        #endregion

        #region BindParameters

        protected override System.Data.SqlClient.SqlParameter[] BindParameters(VirtualMachinePerformance perf)
        {
            // LastCollectedTime is read but not bound, so saving does not send it; the VM ID is
            // bound through BindId as @VirtualMachineID.
            return new System.Data.SqlClient.SqlParameter[] {
                BindId(perf.ID),
                new System.Data.SqlClient.SqlParameter("@CpuUsageAverage", perf.CpuUsageAverage),
                new System.Data.SqlClient.SqlParameter("@DiskUsageAverage", perf.DiskUsageAverage),
                new System.Data.SqlClient.SqlParameter("@MemUsageAverage", perf.MemUsageAverage),
                new System.Data.SqlClient.SqlParameter("@NetUsageAverage", perf.NetUsageAverage),
                new System.Data.SqlClient.SqlParameter("@VirtualMachineName", perf.Name),
                new System.Data.SqlClient.SqlParameter("@PerfTimeStamp", perf.TimeStamp)
            };
        }
        #endregion

        #region ProcNames

        /// <summary>
        /// Insert and Update share one procedure, which per its name inserts or updates the row for
        /// the VM.
        /// </summary>
        protected override string InsertProcName() { return "usp_InsertUpdateVirtualMachinePerformance"; }
        protected override string UpdateProcName() { return "usp_InsertUpdateVirtualMachinePerformance"; }
        protected override string DeleteProcName() { return "usp_DeleteVirtualMachinePerformance"; }
        protected override string SelectProcName() { return "usp_SelectVirtualMachinePerformance"; }
        #endregion
    }

    #endregion
    #region RequestManagers

    #region PropertySetReader

    internal class PropertySetReader : RecordReader<PropertySet>
    {
        #region ReadInstance

        /// <summary>
        /// Always replaces whatever instance was passed with a new PropertySet built from the row;
        /// no ID match is attempted.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref PropertySet propertySet)
        {
            propertySet = new PropertySet
            {
               
                PropertySetID = ColumnReader<Guid>.Read(record, "PropertySetID"),
                SetName = ColumnReader<string>.Read(record, "SetName"),
                IsEnabled = ColumnReader<bool>.Read(record, "IsEnabled"),
                IsDefault = ColumnReader<bool>.Read(record, "IsDefault"),
                Description = ColumnReader<string>.Read(record, "Description"),
                Xml = ColumnReader<string>.Read(record, "Xml")
            };
        }
        #endregion
    }
    #endregion

    internal partial class RequestManager<T> : RecordManager<T> where T : Request
    {
        #region BindId

        protected override SqlParameter BindId(Guid ID)
        {
            // Every request type shares this key name, since all request managers use the same
            // procedures.
            return new SqlParameter("@RequestID", ID);
        }
        #endregion

        #region ProcNames

        protected override string InsertProcName() { return "usp_InsertUpdateRequest"; }
        protected override string UpdateProcName() { return "usp_InsertUpdateRequest"; }
        protected override string DeleteProcName() { return "usp_DeleteRequest"; }
        protected override string SelectProcName() { return "usp_SelectRequest"; }
        #endregion

        #region AdditionalQueries

        public List<Request> EnumerateByVirtualMachine(Guid vmID)
        {
            // Reads through the request DAO from DaoFactory rather than this instance, so rows are
            // filled as plain Request objects whatever T is.
            return ConnectionFactory<Request>.ExecuteReader(
                DaoFactory.GetRequestDao(),
                "usp_SelectRequest",
                new SqlParameter("@VirtualMachineID", vmID));
        }

        #endregion
        #region Insert/Update

        /// <summary>
        /// Users are saved first, then the request row, and only then approvers and properties,
        /// which are written with the request's ID.
        /// </summary>
        public override void Insert(T instance)
        {
            UpdateUsers(instance);
            base.Insert(instance);
            UpdateApprovers(instance);
            UpdateProperties(instance);
        }
        public override void Update(T instance)
        {
            UpdateUsers(instance);
            base.Update(instance);
            UpdateApprovers(instance);
            UpdateProperties(instance);
        }

        void UpdateUsers(T request)
        {
            UpdateUser(request.User);
        }

        private void DeleteApprovers(T request)
        {
            ConnectionFactory.ExecuteNonQuery("usp_DeleteRequestApprovers",
                  new SqlParameter("@RequestID", request.ID));
        }

        /// <summary>
        /// Replace-all: every approver row of the request is deleted, then each current approver is
        /// inserted again. An empty Approvers list leaves the request with none, and a null list
        /// throws in the loop.
        /// </summary>
        void UpdateApprovers(T request)
        {
            DeleteApprovers(request);
            foreach (var approver in request.Approvers)
            {
                // The approver's user is saved before the approver row that names that user.
                UpdateUser(approver.User);
                InsertApprover(request.ID, approver);
            }
        }
        void InsertApprover(Guid requestID, RequestApprover approver)
        {
            // One call per approver carries its flags, approval state and priority.
            ConnectionFactory.ExecuteNonQuery("usp_InsertUpdateRequestApprover",
                  new SqlParameter("@RequestID", requestID),
                  new SqlParameter("@UserName", approver.User),
                  new SqlParameter("@RequestApproverFlags", approver.Flags),
                  new SqlParameter("@RequestApproverStateID", approver.ApprovalState),
                  new SqlParameter("@RequestApproverPriority", approver.Priority)
                );
        }
        #endregion
        #region Queties

        public List<Request> EnumerateByType(RequestType type, bool owned)
        {
            // Filters only on request type ID through the shared select procedure, reading via the
            // request DAO.
            return ConnectionFactory<Request>.ExecuteReader(
                DaoFactory.GetRequestDao(),
                SelectProcName(),
                new SqlParameter("@RequestTypeID", type));
        }

        #endregion
    }

    internal partial class RequestWithAuditManager<T> : RequestManager<T> where T : RequestWithAudit
    {
        #region ReadInstance

        public override void ReadInstance(IDataRecord record, ref T request)
        {
            // T is cast from a new RequestWithAudit, so a T that derives further must already be
            // created by the subclass with a matching ID, or the cast throws InvalidCastException.
            // ReclamationRequestManager does exactly that before calling here.
            if (null == request || request.ID != ColumnReader<Guid>.Read(record, "RequestID"))
            {
                request = (T)new RequestWithAudit();
                request.ID = ColumnReader<Guid>.Read(record, "RequestID");
            }
            base.ReadInstance(record, ref request);
            // Audit entries are loaded by a separate query for each request read.
            request.AuditEntries = DaoFactory.GetRequestAuditDao().EnumerateByRequest(request.ID);
        }
        #endregion 
        #region Insert/Update

        public override void Insert(T instance)
        {
            // Audit entries are added only after the request and its approvers and properties have
            // been saved.
            base.Insert(instance);
            AddAuditEntries(instance);
        }
        public override void Update(T instance)
        {
            base.Update(instance);
            AddAuditEntries(instance);
        }
        #endregion
    }

    #region VirtualMachineRequestManager


    #region ReclamationRequestManager
    internal class ReclamationRequestManager : RequestWithAuditManager<ReclamationRequest>
    {
        #region ReadInstance

        public override void ReadInstance(IDataRecord record, ref ReclamationRequest request)
        {
            // Creating the concrete ReclamationRequest here, before the base call, makes the ID
            // check in RequestWithAuditManager pass, so its cast to RequestWithAudit never runs
            // for this type.
            if (null == request || request.ID != ColumnReader<Guid>.Read(record, "RequestID"))
            {
                request = new ReclamationRequest();
                request.ID = ColumnReader<Guid>.Read(record, "RequestID");
            }
            base.ReadInstance(record, ref request);
            // The VM is looked up after the base read, which fills VirtualMachineID.
            request.VirtualMachine = DaoFactory.GetVirtualMachineDao().Select(request.VirtualMachineID);
        }
        #endregion 
        /// <summary>
        /// retrieve a list of reclamation requests based on user.
        /// </summary>
        /// <param name="user">user to retrieve request based on</param>
        /// <returns>a list of reclamation requests.</returns>
        internal List<ReclamationRequest> EnumerateReclamationRequestsByUser(String user)
        {
            // Filters by both the requesting user and the reclamation request type.
            return ConnectionFactory<ReclamationRequest>.ExecuteReader(
                this,
                "usp_SelectRequest",
                new SqlParameter("@RequestUser", user),
                new SqlParameter("@RequestTypeID", RequestType.Reclamation));
        }
        #region Insert/Update
        public override void Insert(ReclamationRequest request)
        {
            // Loads the VM before the base insert chain saves users, the row, approvers,
            // properties and audit entries.
            UpdateGroupFromVM(request);
            base.Insert(request);
        }

        /// <summary>
        /// Only fills VirtualMachine when it is null, selecting it by VirtualMachineID; an existing
        /// VM object is kept as is.
        /// </summary>
        private static void UpdateGroupFromVM(ReclamationRequest request)
        {
            if (null == request.VirtualMachine)
            {
                request.VirtualMachine = DaoFactory.GetVirtualMachineDao().Select(request.VirtualMachineID);
            }
        }
        public override void Update(ReclamationRequest request)
        {
            UpdateGroupFromVM(request);
            base.Update(request);
        }
        #endregion
    }
    #endregion

    #endregion

    #region RequestAuditManager

    internal class RequestAuditManager : RecordManager<RequestAudit>
    {
        #region ReadInstance

        public override void ReadInstance(IDataRecord record, ref RequestAudit requestAudit)
        {
            if (null == requestAudit || requestAudit.ID != ColumnReader<Guid>.Read(record, "RequestID"))
            {
                requestAudit = new RequestAudit();
            }
            requestAudit.ID = ColumnReader<Guid>.Read(record, "RequestAuditID");
            requestAudit.User = ColumnReader<string>.Read(record, "RequestAuditUser");
            requestAudit.EventDate = ColumnReader<DateTime>.Read(record, "RequestAuditDate");
            requestAudit.Description = ColumnReader<string>.Read(record, "RequestAuditDescription");
            requestAudit.RequestID = ColumnReader<Guid>.Read(record, "RequestID");
            requestAudit.AuditType = ColumnReader<RequestAuditType>.Read(record, "RequestAuditTypeID");
            // State must already be non-null on the audit object, because only its Name is set
            // here.
            requestAudit.State.Name = ColumnReader<string>.Read(record, "RequestAuditState");
        }
        #endregion 

        #region BindId

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@RequestAuditID", ID);
        }
        #endregion

        #region BindParameters

        protected override System.Data.SqlClient.SqlParameter[] BindParameters(RequestAudit requestAudit)
        {
            // EventDate is read but not bound; the audit type is passed as its enum value.
            return new SqlParameter[] {
                BindId(requestAudit.ID),
                new SqlParameter("@RequestAuditUser", requestAudit.User),
                new SqlParameter("@RequestAuditDescription", requestAudit.Description), 
                new SqlParameter("@RequestID", requestAudit.RequestID),
                new SqlParameter("@RequestAuditTypeID", requestAudit.AuditType), 
                new SqlParameter("@RequestAuditState", requestAudit.State.Name) 
            };
        }
        #endregion

        #region ProcNames

        protected override string InsertProcName() { return "usp_InsertUpdateRequestAudit"; }
        protected override string UpdateProcName() { return "usp_InsertUpdateRequestAudit"; }
        protected override string DeleteProcName() { return "usp_DeleteRequestAudit"; }
        protected override string SelectProcName() { return "usp_SelectRequestAudit"; }
        #endregion

        #region AdditionalQueries

        public List<RequestAudit> EnumerateByRequest(Guid requestID)
        {
            // Filters the audit select by request ID; RequestWithAuditManager.ReadInstance uses
            // this to attach a request's entries.
            return ConnectionFactory<RequestAudit>.ExecuteReader(
                DaoFactory.GetRequestAuditDao(),
                 "usp_SelectRequestAudit", 
                 new SqlParameter("@RequestID", requestID)); 
        }
        #endregion
        #region Insert/Update

        public override void Insert(RequestAudit instance)
        {
            UpdateUsers(instance);
            base.Insert(instance);
        }
        public override void Update(RequestAudit instance)
        {
            UpdateUsers(instance);
            base.Update(instance);
        }

        /// <summary>
        /// The user is saved only when the name is non-empty, so audit entries with a null or ""
        /// user skip that step.
        /// </summary>
        void UpdateUsers(RequestAudit evt)
        {
            if (!string.IsNullOrEmpty(evt.User))
            {
                UpdateUser(evt.User);
            }
        }
        #endregion
    }
    #endregion

    #endregion

    #endregion
}
