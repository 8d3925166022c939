/*
 * Maps static IPv4 address rows to StaticIPv4Address objects and back, giving the record manager
 * base the parameter arrays and stored procedure names it uses to create, update and remove
 * addresses. Before a write it turns the dotted address text into a numeric sort value and sends
 * that with the row. On a read it restores that value into SortValue, along with the created and
 * modified dates that writes never send.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;
using WellaNor.Common.Network;

namespace WellaNor.VMPS.DataAccess
{
	class StaticIPv4AddressManager : RecordManager<StaticIPv4Address>
	{
		protected override SqlParameter[] BindParameters(StaticIPv4Address address)
		{
			// Parses the dotted address string and converts its unsigned integer form to Int64,
			// the type bound to the sort-value parameter below and read back into SortValue.
			IPv4Address IPFromString = new IPv4Address(address.IPv4Address);
			Int64 ipv4SortValue = Convert.ToInt64(IPFromString.IpAddressUnsignedInt);
			return new SqlParameter[] 
                { 
                    BindId(address.ID),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StaticIPv4NetworkProfileID, address.StaticIPv4NetworkProfileID),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StaticIPv4RangeID, address.StaticIPv4RangeID),
					new SqlParameter("@VirtualMachineID ", address.VirtualMachineID),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.Hostname, address.Hostname),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.IPv4Address, address.IPv4Address),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.IPSortValue, ipv4SortValue),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StaticIPv4AddressState, address.State),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.NetworkInterface, address.NetworkInterfaceCardOffset),
                };
		}

		protected override SqlParameter BindId(Guid ID)
		{
			return new SqlParameter(Parameters.ID, ID);
		}

		protected override string InsertProcName()
		{
			return StoredProcedures.StaticIPv4AddressCreateAddress;
		}

		protected override string UpdateProcName()
		{
			return StoredProcedures.StaticIPv4AddressUpdateAddress;
		}

		protected override string DeleteProcName()
		{
			return StoredProcedures.StaticIPv4AddressRemoveAddress;
		}

		protected override string SelectProcName()
		{
			throw new NotImplementedException();
		}

		public override void ReadInstance(IDataRecord record, ref StaticIPv4Address address)
		{
			// The caller's instance is kept only when its ID matches this record's ID; a null or
			// different instance is replaced, and every field below is then overwritten from the
			// row.
			if (address == null || address.ID != ColumnReader<Guid>.Read(record, Columns.ID))
			{
				address = new StaticIPv4Address();
			}

			address.ID = ColumnReader<Guid>.Read(record, Columns.ID);
			address.StaticIPv4NetworkProfileID = ColumnReader<Guid>.Read(record, Columns.StaticIPv4NetworkProfileID);
			address.StaticIPv4RangeID = ColumnReader<Guid>.Read(record, Columns.StaticIPv4RangeID);
			address.VirtualMachineID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
			address.Hostname = ColumnReader<string>.Read(record, Columns.Hostname);
			address.IPv4Address = ColumnReader<string>.Read(record, Columns.IPv4Address);
			address.State = ColumnReader<WellaNor.Common.Enums.StaticIPv4AddressState>.Read(record, Columns.StaticIPv4AddressState);
            address.NetworkInterfaceCardOffset = ColumnReader<int>.Read(record, Columns.NetworkInterfaceCardOffset);
			// Created and modified dates are only ever read here; BindParameters sends neither of
			// them, so their values come from the database.
			address.CreatedDate = ColumnReader<DateTime>.Read(record, Columns.CreatedDate);
			address.LastModifiedDate = ColumnReader<DateTime>.Read(record, Columns.LastModifiedDate);
			address.SortValue = ColumnReader<Int64>.Read(record, Columns.IPSortValue);
		}
	}
}
