/*
 * Stores the objects of an inventory collection in several passes over its children: first
 * datacenters, then hosts, then compute resources, and last every other object. Each object is
 * handed to the processor that `CollectedObjectProcessor.GetProcessor` picks for it. In the last
 * pass a single host record, loaded by `hostID`, is threaded through each processor in turn, and
 * each processor may replace it. Once all objects are stored, the code deletes the host's
 * unmanaged missing VMs and runs a storage-estimate stored procedure.
 */
using System;
using WellaNor.Generic.Messaging.Model;
using WellaNor.VMPS.DataAccess;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    class InventoryResponseProcessor
    {
        /// <summary>
        /// Process an inventory response 
        /// </summary>
        /// <param name="collection">inventory collection</param>
        public void Process(DataCollection collection, Guid agentID, Guid hostID, DateTime? collectionStartTime)
        {
            // A null collection fails at once with an `ApplicationException`, before anything is
            // written.
            if(collection == null)
            {
                throw new ApplicationException("Inventory Response Processor called with null collection");
            }

            //Handle datacenter
            foreach (CollectedObject obj in collection.Children)
            {
                // The first three passes keep their order so that the collection's datacenter,
                // host and compute-resource objects are all processed before any other object.
                if (obj.Type == CollectedObjectType.Datacenter)
                {
                    CollectedObjectProcessor cop = CollectedObjectProcessor.GetProcessor(collection, obj, agentID, collectionStartTime);
                    cop.ProcessInventory();
                }
            }
            //Next handle hosts
            foreach (CollectedObject obj in collection.Children)
            {
                if (obj.Type == CollectedObjectType.Host)
                {
                    CollectedObjectProcessor cop = CollectedObjectProcessor.GetProcessor(collection, obj, agentID, collectionStartTime);
                    cop.ProcessInventory();
                }
            }

            //Next handle compute resources
            foreach (CollectedObject obj in collection.Children)
            {
                if (obj.Type == CollectedObjectType.ComputeResource)
                {
                    CollectedObjectProcessor cop = CollectedObjectProcessor.GetProcessor(collection, obj, agentID, collectionStartTime);
                    cop.ProcessInventory();
                }
            }

            // gets the parent host for VMs and Networks
            HostFull host = (HostFull)DaoFactory.GetByID<HostFull>(hostID);

            //Then do rest of objects
            foreach (CollectedObject obj in collection.Children)
            {
                // This condition is the complement of the first three passes, so each child is
                // processed exactly once.
                if (obj.Type != CollectedObjectType.Host
                    && obj.Type != CollectedObjectType.ComputeResource
                    && obj.Type != CollectedObjectType.Datacenter
                    )
                {
                    CollectedObjectProcessor cop = CollectedObjectProcessor.GetProcessor(collection, obj, agentID, collectionStartTime);

                    // save the host so all the subsequent update/creates can be saved with the host as the parent
                    cop.Host = host;
                    cop.ProcessInventory();
                    // The host a processor ends with is read back and passed to the next
                    // processor, so a change one object makes to it carries over to the following
                    // objects.
                    host = cop.Host;
                }

            }

            // With an empty `hostID` there is no host whose VMs can be swept, so the deletion is
            // skipped.
            if (hostID != Guid.Empty)
            {
                Logs.WriteDebug($"DC: Deleting unregistered missing VMs for host {hostID.ToString()}");
                DataAccessLayer.DeleteUnmanagedMissingVirtualMachinesWithRetry(hostID);
            }

            // The connection string is read by the name "VMPS2" from the application
            // configuration, and the `using` block disposes the connection even if the command
            // throws.
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection())
            {
                Cn.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["VMPS2"].ConnectionString;
                Cn.Open();
                // The procedure runs after every inventory pass, with no parameters, on each call,
                // including when the collection has no children.
                System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand("usp_UpdateNetAppEstimatedStorage", Cn);
                Cmd.ExecuteNonQuery();

                Cn.Close();
            }
        }
    }
}
