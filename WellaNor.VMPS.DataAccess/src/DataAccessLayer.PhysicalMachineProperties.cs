/*
 * Reads physical machine properties from the database and stubs out every other operation. Reads
 * take two routes: the id-and-name load and the per-machine load build a
 * PhysicalMachinePropertyManager and run usp_SelectPhysicalMachineProperties through
 * ConnectionFactory, while the full enumeration goes through the DaoFactory DAO. Each WithRetry
 * method wraps the matching plain call in RetryTransactionException.RetryIfNecessary. Because the
 * Action returns nothing, the result is written into a captured local.
 */
using System;
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        /// <summary>
        /// Physical machine properties are read-only here; every write and id-based load throws
        /// NotImplementedException.
        /// </summary>
        public static void InsertPhysicalMachineProperty(PhysicalMachineProperty physicalMachineProperty)
        {
            // Because these signatures exist, callers compile against them and only fail when the
            // methods run.
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static void UpdatePhysicalMachineProperty(PhysicalMachineProperty physicalMachineProperty)
        {
            throw new NotImplementedException("Not implemented because it is not needed");

        }

        public static void UpdatePhysicalMachineProperties(List<PhysicalMachineProperty> physicalMachineProperties)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static void DeletePhysicalMachineProperty(Guid PhysicalMachinePropertyID)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        /// <summary>
        /// Throws even though the parameterless retry overload below does enumerate.
        /// </summary>
        public static List<PhysicalMachineProperty> EnumeratePhysicalMachineProperties(List<string> physicalMachineProperties)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static List<PhysicalMachineProperty> EnumeratePhysicalMachinePropertiesWithRetry()
        {
            // This stays null unless the lambda completes its assignment; the value returned is
            // whatever the last completed run of the lambda stored.
            List<PhysicalMachineProperty> physicalMachineProperties = null;

            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                // A null filter is passed to enumerate every property.
                physicalMachineProperties = DaoFactory.GetPhysicalMachinePropertyDao().Enumerate(null);
            }));

            return physicalMachineProperties;
        }

        public static PhysicalMachineProperty LoadPhysicalMachineProperty(Guid virtualMachineID, string propertyName)
        {
            // Unlike the enumeration above, this route builds the manager directly instead of
            // asking DaoFactory for it.
            var procedureManager = new PhysicalMachinePropertyManager();
            // Same procedure as the list load, narrowed by the property name; ExecuteSingleRead
            // returns one item.
            return ConnectionFactory<PhysicalMachineProperty>.ExecuteSingleRead(procedureManager, "usp_SelectPhysicalMachineProperties", new SqlParameter("@VirtualMachineID", virtualMachineID), new SqlParameter("@Name", propertyName));
        }

        public static PhysicalMachineProperty LoadPhysicalMachinePropertyWithRetry(Guid virtualMachineID, string propertyName)
        {
            PhysicalMachineProperty property = null;

            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                // The plain load runs inside the action, so each run of the action repeats the
                // whole procedure call with the same two arguments.
                property = LoadPhysicalMachineProperty(virtualMachineID, propertyName);
            }));

            return property;
        }

        /// <summary>
        /// Without the name parameter the procedure returns all properties for the machine.
        /// </summary>
        public static List<PhysicalMachineProperty> LoadPhysicalMachineProperties(Guid virtualMachineID)
        {
            var procedureManager = new PhysicalMachinePropertyManager();
            // The single parameter must be named @VirtualMachineID to bind to the procedure's
            // parameter.
            return ConnectionFactory<PhysicalMachineProperty>.ExecuteReader(procedureManager, "usp_SelectPhysicalMachineProperties", new SqlParameter("@VirtualMachineID", virtualMachineID));
        }

        public static List<PhysicalMachineProperty> LoadPhysicalMachinePropertiesWithRetry(Guid virtualMachineID)
        {
            // This uses the same capture pattern as the other retry wrappers, so null comes back
            // if no run of the action finishes its assignment.
            List<PhysicalMachineProperty> properties = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                properties = LoadPhysicalMachineProperties(virtualMachineID);
            }));
            return properties;
        }

        /// <summary>
        /// Loading by property id is not supported; use the machine id and name overload.
        /// </summary>
        public static PhysicalMachineProperty LoadPhysicalMachineProperty(Guid PhysicalMachinePropertyID)
        {
            // Overload resolution picks by argument count: one Guid reaches this throwing method,
            // while a Guid plus a name reaches the working load above.
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static PhysicalMachineProperty LoadPhysicalMachinePropertyWithRetry(Guid PhysicalMachinePropertyID)
        {
            // This throws directly instead of wrapping the throwing load, so no retry is
            // attempted.
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        public static void UpdatePhysicalMachinePropertyWithRetry(PhysicalMachineProperty physicalMachineProperty)
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }
        #endregion
    }
}
