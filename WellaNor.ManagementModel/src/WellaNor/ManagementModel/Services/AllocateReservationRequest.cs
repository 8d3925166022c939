using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Common.Entity;
using System.Data.Objects;

namespace WellaNor.ManagementModel.Services
{
    /// <summary>AllocateReservationRequest</summary>
    public class AllocateReservationRequest
    {
        /// <summary>HostReservation</summary>
        public HostReservation HostReservation
        {
            get;
            set;
        }

        /// <summary>HostReservationToStorages</summary>
        public List<HostReservationToStorage> HostReservationToStorages
        {
            get;
            set;
        }

        /// <summary>
        /// This constructor loads the HostReservation with its host and creates a copy of the
        /// reservation's storage mappings and their related objects. These copies will not be
        /// tracked by entity framework.
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="hostReservationID"></param>
        public AllocateReservationRequest(ManagementModelEntities dataContext, Guid hostReservationID)
        {
            // FirstOrDefault leaves HostReservation null when no reservation has this ID, and the
            // storage query below still runs and returns an empty list.
            HostReservation = dataContext.HostReservations.Include(hr => hr.Host).
                FirstOrDefault(hr => hr.HostReservationID == hostReservationID);

            List<HostReservationToStorage> reservationToStorageMaps = dataContext.HostReservationToStorages.
                Include(hrs => hrs.HostReservationToStorageStats).
                Include(hrs => hrs.HostToStorage.Storage).
                Include(hrs => hrs.HostToStorage.HostStorageReservationPolicy).
                Where(hrs => hrs.HostReservation.HostReservationID == hostReservationID).ToList();
            // The storage links are cloned after loading so allocation can change the copies
            // without the context tracking those edits; the Include calls above decide which
            // related objects the copy carries.
            HostReservationToStorages = reservationToStorageMaps.Clone<List<HostReservationToStorage>>();
        }
    }
}
