/*
 * Records last-logon users for the virtual machines in a collection. Only `VirtualMachine`
 * children are handled. A VM with child objects gets one login record per child user, and a VM
 * without children but with a "Message" value gets an "error" record with a numeric process state.
 * Either way, the VM's last logon user is then refreshed.
 */
using System;
using WellaNor.VMPS.DataAccess;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    /// <summary>
    /// Process a last logon data collection response
    /// </summary>
    class LastLogonResponseProcessor
    {
        /// <summary>
        /// Both fields are set once by the constructor; `Process` checks the collection for null,
        /// not the constructor.
        /// </summary>
        private DataCollection collection;
        private Guid agentID;

        public LastLogonResponseProcessor(DataCollection collection, Guid agentID)
        {
            this.collection = collection;
            this.agentID = agentID;
        }

        /// <summary>
        /// Process a last logon response 
        /// </summary>
        public void Process()
        {
            if (collection == null)
            {
                throw new ApplicationException("LastLogonResponseProcessor called with null collection");
            }
            foreach (CollectedObject obj in collection.Children)
            {
                if (obj.Type == CollectedObjectType.VirtualMachine)
                {
                    UpdateLastLogonOnVM(obj);
                }
            }
        }

        private void UpdateLastLogonOnVM(CollectedObject obj)
        {
            // The object ID must be text that `Guid` can parse, or this line throws a
            // `FormatException` and none of this VM's users are recorded.
            Guid obID = (new Guid(obj.ID));
            if (obj.Children.Count > 0)
            {
                foreach (CollectedObject objUser in obj.Children)
                {
                    string user = objUser.ID;
                    // The domain is always passed to the data layer as 0.
                    int domain = 0;
                    DateTime date;
                    // If "LastLogon" cannot be parsed, `TryParse` leaves `date` at
                    // `DateTime.MinValue`, and that value is stored.
                    DateTime.TryParse(objUser["LastLogon"], out date);

                    // A user with an empty ID is logged and skipped, and the VM's remaining users
                    // are still processed.
                    if (!string.IsNullOrEmpty(user))
                    {
                        DataAccessLayer.UpdateVMLoginUser(obID, user, date, null, domain, 0L, "", agentID);
                    }
                    else
                    {
                        Repository.Tracking.Logs.WriteError($"Error Processing Last Logon response for VM {obj.ID} user is null or empty");
                    }        
                }
            }
            else
            {
                string message = obj["Message"];
                // A VM with neither children nor a message writes nothing here, but still reaches
                // the refresh below.
                if (!string.IsNullOrEmpty(message))
                {
                    Repository.Tracking.Logs.WriteError($"Error Processing Last Logon response for VM {obj.ID} error {message}");
                    // The state defaults to 1. It becomes 2 when the lowercased message contains
                    // both "rpc" and "unavailable", for example "The RPC server is unavailable",
                    // and 3 when it contains "access is denied".
                    long processState = 1;
                    if(message.ToLower().Contains("rpc") && message.ToLower().Contains("unavailable"))
                    {
                        processState = 2;                        
                    }
                    else if (message.ToLower().Contains("access is denied"))
                    {
                        processState = 3;
                    }
                    DataAccessLayer.UpdateVMLoginUser(obID, "error", null, null, 0, processState, message, agentID);
                }
            }

            // This refresh runs in every case, including when no user or error was recorded above.
            DataAccessLayer.UpdateLastLogonUserForVM(obID);
        }
    }
}
