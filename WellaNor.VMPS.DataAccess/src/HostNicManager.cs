using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class HostNicManager : RecordManager<HostNic>
    {
        /// <summary>
        /// Read a HostNic business object from an open data reader.
        /// </summary>
        /// <remarks>
        /// If the passed in HostNic is null, a new HostNic will be constructed.  Normally,
        /// to read a complete list of entities, start with a null business object and pass the
        /// result from each read call to the next.  This way repeated constructor calls will
        /// not occur.
        /// </remarks>
        /// <param name="record">An open reader with a current HostNics stored procedure result set.</param>
        /// <param name="hostNic">A pre-allocated business object or null.</param>
        public override void ReadInstance(IDataRecord record, ref HostNic hostNic)
        {
            if (hostNic == null ||
                hostNic.ID != ColumnReader<Guid>.Read(record, "HostNicID"))
            {
                hostNic = new HostNic();
            }

            hostNic.ID = ColumnReader<Guid>.Read(record, "HostNicID");
            hostNic.UniqueID = ColumnReader<string>.Read(record, "HostNicUniqueID");
            hostNic.Name = ColumnReader<string>.Read(record, "HostNicName");
            hostNic.HostID = ColumnReader<Guid>.Read(record, "HostID");
            hostNic.NetworkName = ColumnReader<string>.Read(record, "NetworkName");
            hostNic.MacID = ColumnReader<string>.Read(record, "MacID");
        }

        /// <summary>
        /// Provides the SqlParameter instance for the HostNic ID.
        /// </summary>
        /// <param name="ID">HostNic ID.</param>
        /// <returns>SqlParameter that represents the HostNic ID.</returns>
        protected override SqlParameter BindId(System.Guid ID)
        {
            return new SqlParameter("@HostNicID", ID);
        }

        /// <summary>
        /// This method binds all the data enties required for the database HostNic record.
        /// <para>Because this is not a wholesale use of all model object data, this method must
        /// be overridden and explicitly map only the specific values used.</para>
        /// <para>Note that foreign key references should be referenced as IDs only - not actual
        /// assigned business entity objects.  This is so that we don't have to traverse the
        /// entire object model to save just the child object.  In cases where we want the full
        /// object representation, we use the ex (extended) business objects which are used
        /// in place of primitive parent objects.</para>
        /// <para>The second reason for this is that we want to conserve network bandwidth
        /// and computing cycles by only interacting with the specific objects we need to
        /// operate upon.</para>
        /// </summary>
        /// <returns>An array of initialized SqlParameter instances that correspond directly
        /// to the database fields for the HostNic.</returns>
        protected override SqlParameter[] BindParameters(HostNic hostNic)
        {
            return new SqlParameter[]{
                BindId(hostNic.ID),
                new SqlParameter("@HostNicUniqueID", hostNic.UniqueID),
                new SqlParameter("@HostNicName", hostNic.Name),
                new SqlParameter("@HostID", hostNic.HostID),
                new SqlParameter("@NetworkName", hostNic.NetworkName),
                new SqlParameter("@MacID", hostNic.MacID)
            };
        }

        /// <summary>
        /// Name of the stored procedure used for inserts.
        /// </summary>
        /// <returns>Stored procedure name.</returns>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateHostNic";
        }

        /// <summary>
        /// Name of the stored procedure used for updates.
        /// </summary>
        /// <returns>Stored procedure name.</returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateHostNic";
        }

        /// <summary>
        /// Name of the stored procedure used to delete a record.
        /// </summary>
        /// <returns>Stored procedure name.</returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteHostNic";
        }

        /// <summary>
        /// Name of the stored procedure used for selects.
        /// </summary>
        /// <returns>Stored procedure name.</returns>
        protected override string SelectProcName()
        {
            return "usp_SelectHostNic";
        }

        internal List<HostNic> EnumerateByHost(Guid hostID)
        {
            return ConnectionFactory<HostNic>.ExecuteReader(this, "usp_SelectHostNic",
                new SqlParameter("@HostID", hostID));
        }

        /// <summary>
        /// Makes the stored NICs for a host match the incoming list, keyed by NetworkName rather
        /// than by ID.
        /// </summary>
        internal void ReconcileHostNics(Guid hostID, List<HostNic> hostNics)
        {
            List<HostNic> existingHostNics = EnumerateByHost(hostID);
            Dictionary<string, HostNic> existingByNetworkName = new Dictionary<string, HostNic>();
            Dictionary<string, HostNic> incomingByNetworkName = new Dictionary<string, HostNic>();

            if (hostNics != null)
            {
                foreach (HostNic nic in hostNics)
                {
                    // If incoming NICs share a NetworkName, the later one wins the key. All of
                    // them are still saved below.
                    incomingByNetworkName[nic.NetworkName] = nic;
                }
            }

            if (existingHostNics != null)
            {
                foreach (HostNic nic in existingHostNics)
                {
                    existingByNetworkName[nic.NetworkName] = nic;
                }
            }

            if (existingHostNics != null)
            {
                foreach (HostNic nic in existingHostNics)
                {
                    // Stored NICs whose NetworkName is not in the incoming list are deleted. Null
                    // or empty input therefore deletes every NIC on the host.
                    if (!incomingByNetworkName.ContainsKey(nic.NetworkName))
                    {
                        Delete(nic.ID);
                    }
                }
            }
            // Deletes run before saves. Every incoming NIC goes through the insert-update
            // procedure, whether or not it already exists.
            if (hostNics != null)
            {
                foreach (HostNic nic in hostNics)
                {
                    // A NIC matching a stored NetworkName takes the stored ID, so the row is updated.
                    HostNic existing;
                    if (existingByNetworkName.TryGetValue(nic.NetworkName, out existing) &&
                        existing.ID != nic.ID)
                    {
                        nic.ID = existing.ID;
                    }
                    Update(nic);
                }
            }

        }

        internal List<HostNic> EnumerateByReservation(Guid reservationID)
        {
            return ConnectionFactory<HostNic>.ExecuteReader(this, "usp_SelectReservationHostNics",
                new SqlParameter("@HostReservationID", reservationID));
        }

        /// <summary>
        /// Reconciles the reservation's NIC links by ID. NIC rows themselves are never deleted
        /// here, only links to them.
        /// </summary>
        internal void ReconcileReservationHostNics(Guid reservationID, List<HostNic> hostNics,
            List<HostNic> existingHostNics)
        {
            // The stored list comes from the caller, so it has to reflect the reservation's
            // current links for the comparison to hold.
            Dictionary<Guid, HostNic> existingByID = new Dictionary<Guid, HostNic>();
            Dictionary<Guid, HostNic> incomingByID = new Dictionary<Guid, HostNic>();

            if (hostNics != null)
            {
                foreach (HostNic nic in hostNics)
                {
                    incomingByID[nic.ID] = nic;
                }
            }

            if (existingHostNics != null)
            {
                foreach (HostNic nic in existingHostNics)
                {
                    existingByID[nic.ID] = nic;
                }
            }

            if (existingHostNics != null)
            {
                foreach (HostNic nic in existingHostNics)
                {
                    if (!incomingByID.ContainsKey(nic.ID))
                    {
                        // Only the link is removed. The HostNic row stays.
                        DeleteReservationHostNicAssociation(reservationID, nic.ID);
                    }
                }
            }
            if (hostNics != null)
            {
                foreach (HostNic nic in hostNics)
                {
                    // Every incoming NIC is saved first, so its row exists before a link is
                    // inserted.
                    Update(nic);
                    // A link is added only for IDs not already linked, so NICs that are already
                    // linked are not linked twice.
                    if (!existingByID.ContainsKey(nic.ID))
                    {
                        InsertReservationHostNicAssociation(reservationID, nic.ID);
                    }
                }
            }
        }

        internal void DeleteReservationHostNicAssociation(Guid reservationID, Guid hostNicID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_DeleteReservationHostNicAssociation",
                new SqlParameter("@HostReservationID", reservationID),
                new SqlParameter("@HostNicID", hostNicID));
        }

        internal void InsertReservationHostNicAssociation(Guid reservationID, Guid hostNicID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_InsertReservationHostNicAssociation",
                new SqlParameter("@HostReservationID", reservationID),
                new SqlParameter("@HostNicID", hostNicID));
        }
    }
}
