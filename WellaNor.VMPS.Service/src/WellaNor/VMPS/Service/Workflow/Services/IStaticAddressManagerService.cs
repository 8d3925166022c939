/*
 * Declares create, read, update and delete operations for static IPv4 addresses, address ranges
 * and the network profiles that group them, with single items looked up by Guid.
 */
using System;
using System.Collections.Generic;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.Service.Workflow.Services
{
	/// <summary>
	/// Service interface for managing static IPv4 addresses, ranges and network profiles.
	/// </summary>
	public interface IStaticAddressManagerService
	{
		void CreateStaticIPv4Address(StaticIPv4Address address);

		void CreateStaticIPv4Range(StaticIPv4Range ipRange);

		void CreateIPv4NetworkProfile(StaticIPv4NetworkProfile profile);

		void UpdateStaticIPvAddress(StaticIPv4Address address);

		void UpdateStaticIPv4NetworkProfile(StaticIPv4NetworkProfile profile);

		StaticIPv4Address GetStaticIPv4AddressByID(Guid ipID);

		List<StaticIPv4Address> GetAllStaticIPv4Addresses();

		List<StaticIPv4Address> GetStaticIPv4AddressForProfile(Guid profileID);

		List<StaticIPv4Range> GetStaticIPv4NetworkRangeForProfile(Guid profileID);

		List<StaticIPv4NetworkProfile> GetStaticIPv4NetworkProfiles();

		StaticIPv4NetworkProfile GetStaticIPv4NetworkProfileByID(Guid profileID);

		/// <summary>
		/// Together with GetStaticIPv4NetworkRangeForProfile this walks from a profile to its
		/// ranges and then to the addresses in each range.
		/// </summary>
		List<StaticIPv4Address> GetStaticIPv4AddressesForRange(Guid rangeID);

		void DeleteStaticIPv4NetworkRange(Guid rangeID);

		void DeleteStaticIPv4Address(Guid ipID);

		void DeleteStaticIPv4Profile(Guid profileID);
	}
}
