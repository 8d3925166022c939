/*
 * Brings an instance's Elastic Load Balancing registrations in line with a comma-separated list of
 * balancer names, and records the result in the data context. Execute takes a lock, then
 * ExecuteSerialized copies the arguments into fields and reads the balancer names already stored
 * for the instance. It then registers the instance with each listed name that is not stored yet,
 * and deregisters it from each stored name that is not listed. The private methods share that
 * field state and depend on this order. Success is false if any registration or removal failed or
 * threw.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using Amazon.ElasticLoadBalancing;
    using WellaNor.AmazonWSModel.Interface;
	using WellaNor.Core.Common.Helpers;
	using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.AmazonWSModel.Activities.Presentation;

    [Designer(typeof(AmazonAssignLoadBalancersDesigner))]
    [ToolboxBitmap(typeof(AmazonAssignLoadBalancers), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonAssignLoadBalancers : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonElasticLoadBalancing> Client { get; set; }

        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<string> AccessKeyId { get; set; }

        [RequiredArgument]
        public InArgument<string> RegionName { get; set; }
        
        [RequiredArgument]
        public InArgument<string> InstanceId { get; set; }
        
        /// <summary>
        /// Comma-separated names that make up the full wanted set of balancers for the instance;
        /// any stored balancer missing from it is removed.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> LoadBalancerNames { get; set; }

        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Starts true on each run and is set false by any failed or throwing registration or
        /// removal; nothing sets it back to true during a run.
        /// </summary>
        [RequiredArgument]
        public OutArgument<bool> Success { get; set; }

        /// <summary>
        /// Per-execution state is kept in fields, so the methods below only work after Execute has
        /// filled them in; the instance cache is reset on every run.
        /// </summary>
        private AmazonElasticLoadBalancing client;
        private AmazonWSModelEntities dataContext;
        private string regionName;
        private string accessKeyId;
        private string loadBalancerNames;
        private string instanceId;
        private bool success;
        private string[] loadBalancerNamesList;
        private List<string> existingLoadBalancerNames;
        private List<Amazon.ElasticLoadBalancing.Model.Instance> instancesList;
        private Amazon.ElasticLoadBalancing.Model.Instance loadBalancerInstance;
        private Instance instance;
        // The fields above hold per-run state, so runs that share this activity are serialized.
        private readonly object syncRoot = new object();

        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            var virtualMachine = this.VirtualMachine.Get(context);
            this.loadBalancerNames = this.LoadBalancerNames.Get(context);
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceVirtualMachineLBActivityStart,
                    this.GetType().Name,
                    virtualMachine.VirtualMachineName,
                    this.loadBalancerNames));

            this.instanceId = this.InstanceId.Get(context);
            this.client = this.Client.Get(context);
            this.dataContext = this.DataContext.Get(context);
            this.regionName = this.RegionName.Get(context);
            this.accessKeyId = this.AccessKeyId.Get(context);
            // The flag must be reset here because failures only ever clear it; otherwise a failed
            // earlier run on this activity would leave it false.
            this.success = true;
            this.instance = null;

            var splitDelimiter = new[] { ',' };
            // Split keeps empty entries, so "a,,b" yields an empty name, which is skipped below;
            // each name is trimmed, so "a, b" yields "b", which matches a stored name "b".
            this.loadBalancerNamesList = this.loadBalancerNames.Split(splitDelimiter).Select(n => n.Trim()).ToArray();

            // One Instance object carrying the instance id is passed to every register, deregister
            // and instance-state call in this run.
            this.loadBalancerInstance = new Amazon.ElasticLoadBalancing.Model.Instance();
            this.loadBalancerInstance.WithInstanceId(this.instanceId);
            this.instancesList = new List<Amazon.ElasticLoadBalancing.Model.Instance>();
            this.instancesList.Add(this.loadBalancerInstance);

            // This must run before both loops: AssignNewLoadBalancers skips the names in this list
            // and RemoveOldLoadBalancers walks it. Example: stored {a, b} and input "b, c" give
            // the list [b, c], so c is registered, b is left alone and a is deregistered.
            this.GetExistingLoadBalancerNames();

            this.AssignNewLoadBalancers(context, virtualMachine);
            // The stored list was read before assigning, so balancers registered just above are
            // never candidates for removal. An input of "" splits to [""], so nothing is
            // registered and every stored balancer is removed.
            this.RemoveOldLoadBalancers(context, virtualMachine);

            // Called once, after both loops have made their changes to the data context; an
            // exception here leaves Execute before Success is set.
            this.dataContext.SaveChanges();
            this.Success.Set(context, this.success);

            Logs.WriteTrace(
                string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, this.GetType().Name));
        }

        private void GetExistingLoadBalancerNames()
        {
            // Reads the stored instance states whose instance has this Amazon instance id; the
            // Expand on ElasticLoadBalancer asks for the related balancer with each state, because
            // the next lines read its Name.
            var existingInstanceStates = from lbis in this.dataContext.ElasticLoadBalancerInstanceStates.Expand(lbis => lbis.ElasticLoadBalancer)
                                         where lbis.Instance.AmazonInstanceId == this.instanceId
                                         select lbis;
            // The list is rebuilt on each run, so names from an earlier run do not carry over.
            this.existingLoadBalancerNames = new List<string>();
            existingInstanceStates.ToList().ForEach(lbis => this.existingLoadBalancerNames.Add(lbis.ElasticLoadBalancer.Name));
        }

        private void AssignNewLoadBalancers(CodeActivityContext context, VirtualMachine virtualMachine)
        {
            foreach (var loadBalancerName in this.loadBalancerNamesList)
            {
                // Each name is handled in its own try, so one failing balancer does not stop the
                // others; a failure is logged and recorded only by clearing success.
                try
                {
                    // Skips names already stored for the instance and the empty names left by the
                    // split, so only names new to the stored state are registered.
                    if (!this.existingLoadBalancerNames.Contains(loadBalancerName) && !string.IsNullOrEmpty(loadBalancerName))
                    {
                        // The database record is created only after the service call returns true;
                        // a false return counts as a failure for this name, and the loop moves on
                        // to the next one.
                        if (AmazonLoadBalancingServices.RegisterInstanceWithLoadBalancer(this.client, this.loadBalancerInstance, loadBalancerName))
                        {
                            // Exceptions thrown here reach the catch below and mark the run as
                            // failed. Examples are no stored balancer matching the name, or no
                            // instance state being returned.
                            this.CreateElasticLoadBalancerInstanceState(loadBalancerName);

                            ActivitiesCommon.LogActionToAuditLog(
                                context,
                                (int)AuditEvents.AWSLoadBalancerInstanceAssigned,
                                string.Format(CultureInfo.InvariantCulture, AmazonStrings.LBAssignFinished, loadBalancerName, virtualMachine.VirtualMachineName),
                                virtualMachine.GetType().Name,
                                virtualMachine.VirtualMachineID.ToString(),
                                virtualMachine.VirtualMachineName);
                        }
                        else
                        {
                            Logs.WriteDebug(
                                string.Format(
                                    CultureInfo.InvariantCulture,
                                    AmazonStrings.LoadBalancerError,
                                    "AssignNewLoadBalancers",
                                    loadBalancerName));
                            this.success = false;
                        }
                    }
                }
                catch (Exception e)
                {
                    Logs.WriteExceptionAsWarning(
                    string.Format(CultureInfo.InvariantCulture, AmazonStrings.LoadBalancerError, "AssignNewLoadBalancers", loadBalancerName, e),
                    e);
                    this.success = false;
                }
            }
        }

        private void RemoveOldLoadBalancers(CodeActivityContext context, VirtualMachine virtualMachine)
        {
            foreach (var loadBalancerName in this.existingLoadBalancerNames)
            {
                try
                {
                    // Uses the trimmed split list, so a listed name with surrounding spaces still
                    // protects a stored balancer from being removed.
                    if (!this.loadBalancerNamesList.Contains(loadBalancerName))
                    {
                        // Stored rows are deleted only when deregistration returns true, so a
                        // failed deregistration keeps the record, and the next run tries that name
                        // again.
                        if (AmazonLoadBalancingServices.DeregisterInstanceFromLoadBalancer(this.client, this.loadBalancerInstance, loadBalancerName))
                        {
                            // Every state row for this instance id and balancer name is deleted,
                            // so all duplicate rows for the pair go together.
                            var existingInstanceStates = from lbis in this.dataContext.ElasticLoadBalancerInstanceStates
                                                         where lbis.Instance.AmazonInstanceId == this.instanceId &&
                                                               lbis.ElasticLoadBalancer.Name == loadBalancerName
                                                         select lbis;

                            foreach (var existingInstanceState in existingInstanceStates.ToList())
                            {
                                this.dataContext.DeleteObject(existingInstanceState);
                            }

                            ActivitiesCommon.LogActionToAuditLog(
                                context,
                                (int)AuditEvents.AWSLoadBalancerInstanceRemoved,
                                string.Format(CultureInfo.InvariantCulture, AmazonStrings.LBRemoveFinished, loadBalancerName, virtualMachine.VirtualMachineName),
                                virtualMachine.GetType().Name,
                                virtualMachine.VirtualMachineID.ToString(),
                                virtualMachine.VirtualMachineName);
                        }
                        else
                        {
                            Logs.WriteDebug(
                                string.Format(
                                    CultureInfo.InvariantCulture,
                                    AmazonStrings.LoadBalancerError,
                                    "RemoveOldLoadBalancers",
                                    loadBalancerName));
                            this.success = false;
                        }
                    }
                }
                catch (Exception e)
                {
                    Logs.WriteExceptionAsWarning(
                    string.Format(CultureInfo.InvariantCulture, AmazonStrings.LoadBalancerError, "RemoveOldLoadBalancers", loadBalancerName, e),
                    e);
                    this.success = false;
                }
            }
        }

        private void CreateElasticLoadBalancerInstanceState(string loadBalancerName)
        {
            // The Instance entity is looked up for the first new balancer in a run and reused for
            // the rest.
            if (this.instance == null)
            {
                this.instance = this.dataContext.GetInstance(i => i.ElasticLoadBalancerInstanceStates, this.instanceId, this.accessKeyId, this.regionName);
            }

            // The balancer must match the name within this region and access key. First throws
            // when nothing matches, and AssignNewLoadBalancers catches that as a failure for this
            // name.
            var elasticLoadBalancer = this.dataContext.ElasticLoadBalancers.Where(elb => elb.Name == loadBalancerName &&
                                                                                         elb.Region.Name == this.regionName &&
                                                                                         elb.Region.AccessKey.AmazonAccessKeyID == this.accessKeyId).First();
            var elbis = new ElasticLoadBalancerInstanceState();

            elbis.ElasticLoadBalancer = elasticLoadBalancer;
            elbis.Instance = this.instance;

            // Asks the service for the instance's state on this balancer right after registering,
            // and copies its State, ReasonCode and Description into the new record; a null answer
            // becomes an exception.
            var instanceState = AmazonLoadBalancingServices.GetInstanceState(this.client, this.loadBalancerInstance, loadBalancerName);
            if (instanceState == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, AmazonStrings.InstanceStateNotFoundError, this.loadBalancerInstance.InstanceId));
            }

            elbis.InstanceState = instanceState.State;
            elbis.ReasonCode = instanceState.ReasonCode;
            elbis.Description = instanceState.Description;

            this.dataContext.AddElasticLoadBalancerInstanceState(this.instance, elasticLoadBalancer, elbis);
        }
    }
}
