using System;
using System.Data.Services.Client;
using System.CodeDom.Compiler;
using WellaNor.Repository;


namespace WellaNor.WorkQueueModel {
    [GeneratedCode("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public class WorkQueueModelEntities : RepositoryServiceContext {

        /// <summary>
        /// The name of the application.  The string is a copy of the value in the service endpoint Application attribute.
        /// </summary>
        public const string WorkQueueModelEntitiesApplicationName = "WorkQueueModel";

        /// <summary>
        /// The name of the Task required for Full Access To Model.  The string is a copy of the value in the DataService TaskPermission attribute.
        /// </summary>
        public const string FullAccessToModelTaskName = "Full Access To Model";

        /// <summary>
        /// The name of the Task required for DEM Access To Model.  The string is a copy of the value in the DataService TaskPermission attribute.
        /// </summary>
        public const string DEMAccessToModelTaskName = "DEM Access To Model";

        /// <summary>
        /// The name of the Task required for Access UI.  The string is a copy of the value in the DataService TaskPermission attribute.
        /// </summary>
        public const string AccessUITaskName = "Access UI";

        /// <summary>
        /// The name of the Task required for Access WorkQueue Model.  The string is a copy of the value in the DataService TaskPermission attribute.
        /// </summary>
        public const string AccessWorkQueueModelTaskName = "Access WorkQueue Model";

        /// <summary>
        /// There are no comments for BulkImportDetails in the schema.
        /// </summary>
        public const string BulkImportDetailsEntitySetName = "BulkImportDetails";

        /// <summary>
        /// There are no comments for WorkQueueElementProperties in the schema.
        /// </summary>
        public const string WorkQueueElementPropertiesEntitySetName = "WorkQueueElementProperties";

        /// <summary>
        /// There are no comments for WorkQueueElements in the schema.
        /// </summary>
        public const string WorkQueueElementsEntitySetName = "WorkQueueElements";

        /// <summary>
        /// There are no comments for WorkQueueProperties in the schema.
        /// </summary>
        public const string WorkQueuePropertiesEntitySetName = "WorkQueueProperties";

        /// <summary>
        /// There are no comments for WorkQueues in the schema.
        /// </summary>
        public const string WorkQueuesEntitySetName = "WorkQueues";

        /// <summary>
        /// There are no comments for WorkQueueTypes in the schema.
        /// </summary>
        public const string WorkQueueTypesEntitySetName = "WorkQueueTypes";
        /// <summary>
        /// Initialize a new WorkQueueModelEntities object.
        /// </summary>
        public WorkQueueModelEntities(Uri serviceRoot) : 
                base(serviceRoot) {
        }
        /// <summary>
        /// There are no comments for BulkImportDetails in the schema.
        /// </summary>
        public RepositoryServiceQuery<BulkImportDetail> BulkImportDetails {
            get {
                return new RepositoryServiceQuery<BulkImportDetail>(this, BulkImportDetailsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for BulkImportDetails in the schema.
        /// </summary>
        public void AddToBulkImportDetails(BulkImportDetail value) {
            base.AddObject(BulkImportDetailsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkQueueElementProperties in the schema.
        /// </summary>
        public RepositoryServiceQuery<WorkQueueElementProperty> WorkQueueElementProperties {
            get {
                return new RepositoryServiceQuery<WorkQueueElementProperty>(this, WorkQueueElementPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkQueueElementProperties in the schema.
        /// </summary>
        public void AddToWorkQueueElementProperties(WorkQueueElementProperty value) {
            base.AddObject(WorkQueueElementPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkQueueElements in the schema.
        /// </summary>
        public RepositoryServiceQuery<WorkQueueElement> WorkQueueElements {
            get {
                return new RepositoryServiceQuery<WorkQueueElement>(this, WorkQueueElementsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkQueueElements in the schema.
        /// </summary>
        public void AddToWorkQueueElements(WorkQueueElement value) {
            base.AddObject(WorkQueueElementsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkQueueProperties in the schema.
        /// </summary>
        public RepositoryServiceQuery<WorkQueueProperty> WorkQueueProperties {
            get {
                return new RepositoryServiceQuery<WorkQueueProperty>(this, WorkQueuePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkQueueProperties in the schema.
        /// </summary>
        public void AddToWorkQueueProperties(WorkQueueProperty value) {
            base.AddObject(WorkQueuePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkQueues in the schema.
        /// </summary>
        public RepositoryServiceQuery<WorkQueue> WorkQueues {
            get {
                return new RepositoryServiceQuery<WorkQueue>(this, WorkQueuesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkQueues in the schema.
        /// </summary>
        public void AddToWorkQueues(WorkQueue value) {
            base.AddObject(WorkQueuesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkQueueTypes in the schema.
        /// </summary>
        public RepositoryServiceQuery<WorkQueueType> WorkQueueTypes {
            get {
                return new RepositoryServiceQuery<WorkQueueType>(this, WorkQueueTypesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkQueueTypes in the schema.
        /// </summary>
        public void AddToWorkQueueTypes(WorkQueueType value) {
            base.AddObject(WorkQueueTypesEntitySetName, value);
        }
    }
}
