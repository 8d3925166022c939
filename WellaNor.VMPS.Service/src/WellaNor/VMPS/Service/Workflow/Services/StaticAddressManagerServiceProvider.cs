/*
 * Implements the static IPv4 address manager service by passing each call straight to
 * DataAccessLayer, covering the creation, update, lookup and removal of addresses, ranges and
 * network profiles. Apart from range deletion, every method is a single call with no checks of its
 * own, so validation, handling of missing records, and errors all come from the data layer.
 */
using System;
using System.Collections.Generic;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;

namespace WellaNor.VMPS.Service.Workflow.Services
{
    public class StaticAddressManagerServiceProvider : IStaticAddressManagerService
    {
        public void CreateStaticIPv4Address(StaticIPv4Address address)
        {
            DataAccessLayer.CreateStaticIPv4Address(address);
        }

        public void CreateStaticIPv4Range(StaticIPv4Range ipRange)
        {
            DataAccessLayer.CreateNetworkRange(ipRange);
        }

        public void CreateIPv4NetworkProfile(StaticIPv4NetworkProfile profile)
        {
            DataAccessLayer.CreateProfile(profile);
        }

        public void UpdateStaticIPvAddress(StaticIPv4Address address)
        {
            DataAccessLayer.UpdateStaticIPv4Address(address);
        }

        public void UpdateStaticIPv4NetworkProfile(StaticIPv4NetworkProfile profile)
        {
            DataAccessLayer.UpdateProfile(profile);
        }

        /// <summary>
        /// Whatever the data layer returns for an unknown ID is passed back unchanged.
        /// </summary>
        public StaticIPv4Address GetStaticIPv4AddressByID(Guid ipID)
        {
            return DataAccessLayer.GetStaticIPv4AddressByID(ipID);
        }

        public List<StaticIPv4Address> GetAllStaticIPv4Addresses()
        {
            return DataAccessLayer.GetAllStaticIPv4Addresses();
        }

        public List<StaticIPv4Address> GetStaticIPv4AddressForProfile(Guid profileID)
        {
            return DataAccessLayer.GetStaticIPv4AddressesForProfile(profileID);
        }

        public List<StaticIPv4Range> GetStaticIPv4NetworkRangeForProfile(Guid profileID)
        {
            return DataAccessLayer.GetRangesForNetworkProfile(profileID);
        }

        public List<StaticIPv4NetworkProfile> GetStaticIPv4NetworkProfiles()
        {
            return DataAccessLayer.GetAllProfiles();
        }

        public StaticIPv4NetworkProfile GetStaticIPv4NetworkProfileByID(Guid profileID)
        {
            return DataAccessLayer.GetProfileByID(profileID);
        }

        public List<StaticIPv4Address> GetStaticIPv4AddressesForRange(Guid rangeID)
        {
            return DataAccessLayer.GetStaticIPv4AddressesForRange(rangeID);
        }

        /// <summary>
        /// The range's addresses are removed first and the range itself second; if the second call
        /// fails, the addresses are already gone.
        /// </summary>
        public void DeleteStaticIPv4NetworkRange(Guid rangeID)
        {
            DataAccessLayer.RemoveStaticIPvAddressesForRange(rangeID);
            DataAccessLayer.RemoveNetworkRange(rangeID);
        }

        public void DeleteStaticIPv4Address(Guid ipID)
        {
            DataAccessLayer.RemoveStaticIPv4Address(ipID);
        }

        public void DeleteStaticIPv4Profile(Guid profileID)
        {
            // Only the profile is removed here; this method makes no calls for the profile's
            // ranges or addresses.
            DataAccessLayer.RemoveStaticIPv4NetworkProfile(profileID);
        }
    }
}
