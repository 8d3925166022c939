/*
 * Maps static IPv4 range rows to StaticIPv4Range objects and back for the create, update and
 * remove procedures of the record manager base; each range is tied to a network profile by
 * StaticIPv4NetworkProfileID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
	class StaticIPv4RangeManager : RecordManager<StaticIPv4Range>
	{
		/// <summary>
		/// Both range bounds are sent as the strings held on the range; unlike the address manager,
		/// this one computes no numeric sort value.
		/// </summary>
		protected override SqlParameter[] BindParameters(StaticIPv4Range range)
		{
			return new SqlParameter[] 
                { 
                    BindId(range.ID),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.Rangename, range.Name),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.Rangedesc, range.Description),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StaticIPv4NetworkProfileID, range.StaticIPv4NetworkProfileID),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.BeginIPv4Address, range.BeginIPv4Address),
					new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.EndIPv4Address, range.EndIPv4Address),
                };
		}

		protected override SqlParameter BindId(Guid ID)
		{
			return new SqlParameter(Parameters.ID, ID);
		}

		protected override string InsertProcName()
		{
			return StoredProcedures.StaticIPv4AddressCreateRange;
		}

		protected override string UpdateProcName()
		{
			return StoredProcedures.StaticIPv4AddressUpdateRange;
		}

		protected override string DeleteProcName()
		{
			return StoredProcedures.StaticIPv4AddressRemoveRange;
		}

		protected override string SelectProcName()
		{
			throw new NotImplementedException();
		}

		public override void ReadInstance(IDataRecord record, ref StaticIPv4Range range)
		{
			// A null range, or one with another ID, is replaced by a new object; a matching one is
			// kept, and all eight properties are then overwritten from the record.
			if (range == null || range.ID != ColumnReader<Guid>.Read(record, Columns.ID))
			{
				range = new StaticIPv4Range();
			}

			range.ID = ColumnReader<Guid>.Read(record, Columns.ID);
			range.Name = ColumnReader<string>.Read(record, Columns.StaticIPv4RangeName);
			range.Description = ColumnReader<string>.Read(record, Columns.IPv4RangeDescription);
			range.StaticIPv4NetworkProfileID = ColumnReader<Guid>.Read(record, Columns.StaticIPv4NetworkProfileID);
			range.BeginIPv4Address = ColumnReader<string>.Read(record, Columns.BeginIPv4Address);
			range.EndIPv4Address = ColumnReader<string>.Read(record, Columns.EndIPv4Address);
			// Timestamps come only from the row, because BindParameters does not send them.
			range.CreatedDate = ColumnReader<DateTime>.Read(record, Columns.CreatedDate);
			range.LastModifiedDate = ColumnReader<DateTime>.Read(record, Columns.LastModifiedDate);
		}
	}
}
