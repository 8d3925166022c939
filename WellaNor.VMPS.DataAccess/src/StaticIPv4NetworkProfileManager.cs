/*
 * Maps static IPv4 network profile rows to StaticIPv4NetworkProfile objects and back; a profile
 * holds the subnet mask, gateway, DNS and WINS settings. The record manager base calls
 * ReadInstance for each result row and BindParameters for each write, and picks the procedure from
 * the four name methods. Unlike the range and address managers, this one also names a select
 * procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
	class StaticIPv4NetworkProfileManager : RecordManager<StaticIPv4NetworkProfile>
	{
		public override void ReadInstance(IDataRecord record, ref WellaNor.VMPS.Model.StaticIPv4NetworkProfile profile)
		{
			// Keeps the given profile only when its ID equals the record's ID; otherwise it
			// creates a new profile, so a null argument is allowed.
			if (profile == null || profile.ID != ColumnReader<Guid>.Read(record, Columns.ID))
			{
				profile = new WellaNor.VMPS.Model.StaticIPv4NetworkProfile();
			}

			profile.ID = ColumnReader<Guid>.Read(record, Columns.ID);
			profile.Name = ColumnReader<string>.Read(record, Columns.StaticIPv4NetworkProfileName);
			profile.Description = ColumnReader<string>.Read(record, Columns.ProfileDescription);
			profile.SubnetMaskIPv4 = ColumnReader<string>.Read(record, Columns.SubnetMaskIPv4);
			profile.GatewayIPv4Address = ColumnReader<string>.Read(record, Columns.GatewayIPv4Address);
			profile.PrimaryDnsIPv4Address = ColumnReader<string>.Read(record, Columns.PrimaryDNSIPv4Address);
			profile.SecondaryDnsIPv4Address = ColumnReader<string>.Read(record, Columns.SecondaryDNSIPv4Address);
			profile.DnsSuffix = ColumnReader<string>.Read(record, Columns.DnsSuffix);
			profile.DnsSearchSuffix = ColumnReader<string>.Read(record, Columns.DnsSearchSuffix);
			profile.PrimaryWinsIPv4Address = ColumnReader<string>.Read(record, Columns.PrimaryWinsIPv4Address);
			profile.SecondaryWinsIPv4Address = ColumnReader<string>.Read(record, Columns.SecondaryWinsIPv4Address);
			profile.CreatedDate = ColumnReader<DateTime>.Read(record, Columns.CreatedDate);
			profile.LastModifiedDate = ColumnReader<DateTime>.Read(record, Columns.LastModifiedDate);
		}

		/// <summary>
		/// Binds eleven values: the ID, then the name and description, then the eight address
		/// settings. CreatedDate and LastModifiedDate are left to the database and are only read in
		/// ReadInstance.
		/// </summary>
		protected override SqlParameter[] BindParameters(StaticIPv4NetworkProfile profile)
		{
			return new SqlParameter[] 
                { 
                    BindId(profile.ID),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StaticName, profile.Name),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StaticDesc, profile.Description),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.SubnetMaskIPv4, profile.SubnetMaskIPv4),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.GatewayIPv4Address, profile.GatewayIPv4Address),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.PrimaryDNSIPv4Address, profile.PrimaryDnsIPv4Address),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.SecondaryDNSIPv4Address, profile.SecondaryDnsIPv4Address),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.DnsSuffix, profile.DnsSuffix),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.DnsSearchSuffix, profile.DnsSearchSuffix),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.PrimaryWinsIPv4Address, profile.PrimaryWinsIPv4Address),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.SecondaryWinIPv4Address, profile.SecondaryWinsIPv4Address),
                };
		}

		/// <summary>
		/// The range and address managers use the same generic ID parameter name, so all three sets
		/// of procedures take the key under one name.
		/// </summary>
		protected override SqlParameter BindId(Guid ID)
		{
			return new SqlParameter(Parameters.ID, ID);
		}

		protected override string InsertProcName()
		{
			return StoredProcedures.StaticIPv4AddressCreateNetworkProfile;
		}

		protected override string UpdateProcName()
		{
			return StoredProcedures.StaticIPv4AddressUpdateNetworkProfile;
		}

		protected override string DeleteProcName()
		{
			return StoredProcedures.StaticIPv4AddressRemoveNetworkProfile;
		}

		protected override string SelectProcName()
		{
			return StoredProcedures.StaticIPv4AddressGetAllNetworkProfiles;
		}
	}
}
