/*
 * Stores each user's saved filters, which hold a column layout, a filter expression and a data
 * source, and lists or deletes them for a user. Insert is sent to Update, which runs the shared
 * insert-or-update procedure inside a transaction scope. Optional strings are sent as DBNull so
 * that the procedures receive SQL NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;
using System.Transactions;

namespace WellaNor.VMPS.DataAccess
{
	class UserFilterManager : RecordManager<UserFilter>
	{
		public override void ReadInstance(IDataRecord record, ref WellaNor.VMPS.Model.UserFilter userFilter)
		{
			// A null filter, or one with a different ID, is replaced; a matching one is kept and
			// every field is overwritten from the record.
			if (userFilter == null || userFilter.ID != ColumnReader<Guid>.Read(record, Columns.UserFilterID))
			{
				userFilter = new UserFilter();
			}

			userFilter.ID = ColumnReader<Guid>.Read(record, Columns.UserFilterID);
			userFilter.ColumnLayout = ColumnReader<string>.Read(record, Columns.ColumnLayout);
			userFilter.DataSourceName = ColumnReader<string>.Read(record, Columns.DataSourceName);
			userFilter.FilterExpression = ColumnReader<string>.Read(record, Columns.FilterExpression);
			userFilter.Name = ColumnReader<string>.Read(record, Columns.FilterName);
			userFilter.UserName = ColumnReader<string>.Read(record, Columns.UserName);
			userFilter.CreatedTime = ColumnReader<DateTime>.Read(record, Columns.CreatedTime);
			userFilter.ModifiedTime = ColumnReader<DateTime>.Read(record, Columns.ModifiedTime);
			userFilter.AutoAdjustDateValues = ColumnReader<bool>.Read(record, Columns.AutoAdjustDateValues);
		}

		public List<UserFilter> EnumerateUserFilters(string dataSourceName, string userName)
		{
			// A null data source or user name is bound as DBNull.Value, because SqlClient does not
			// send a parameter whose value is null.
			return ConnectionFactory<UserFilter>.ExecuteReader(this, StoredProcedures.EnumerateUserFilters,
				new SqlParameter(Parameters.DataSourceName, (dataSourceName == null) ? (object)DBNull.Value : dataSourceName),
				new SqlParameter(Parameters.UserName, (userName == null) ? (object)DBNull.Value : userName));
		}

		public virtual void Delete(Guid userFilterID, string userName)
		{
			// This overload binds the user name next to the filter ID, so the delete procedure
			// receives both.
			string sql = DeleteProcName();
			ConnectionFactory.ExecuteNonQuery(sql, BindId(userFilterID), new SqlParameter(Parameters.UserName, (userName == null) ? (object)DBNull.Value : userName));
		}

		public override void Insert(UserFilter instance)
		{
			// Insert goes through Update so both run inside the same transaction scope with the
			// shared procedure.
			this.Update(instance);
		}

		public override void Update(UserFilter instance)
		{
			using (TransactionScope tx = TransactionScopeFactory.Create())
			{
				base.Update(instance);
				// Complete is reached only if base.Update returns; if it throws, disposing the
				// scope without Complete rolls the work back.
				tx.Complete();
			}
		}

		protected override SqlParameter[] BindParameters(UserFilter userFilter)
		{
			// Layout, filter expression and user name may be null and are then sent as
			// DBNull.Value; the ID, data source, name and date flag are bound as held.
			return new SqlParameter[] 
            { 
                BindId(userFilter.ID),
				new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.ColumnLayout, (userFilter.ColumnLayout == null) ? (object)DBNull.Value : userFilter.ColumnLayout),
				new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.DataSourceName, userFilter.DataSourceName),
                new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.FilterExpression, (userFilter.FilterExpression == null) ? (object)DBNull.Value : userFilter.FilterExpression),
				new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.FilterName, userFilter.Name),
				new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.UserName, (userFilter.UserName == null) ? (object)DBNull.Value : userFilter.UserName),
				new SqlParameter(Parameters.AutoAdjustDateValues, userFilter.AutoAdjustDateValues)
            };
		}

		protected override SqlParameter BindId(Guid ID)
		{
			return new SqlParameter(Parameters.UserFilterID, ID);
		}

		protected override string InsertProcName()
		{
			return StoredProcedures.InsertUpdateUserFilter;
		}

		protected override string UpdateProcName()
		{
			return StoredProcedures.InsertUpdateUserFilter;
		}

		protected override string DeleteProcName()
		{
			return StoredProcedures.DeleteUserFilter;
		}

		protected override string SelectProcName()
		{
			return StoredProcedures.SelectUserFilter;
		}
	}
}
