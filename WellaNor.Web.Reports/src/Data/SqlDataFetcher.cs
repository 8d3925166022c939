/*
 * Builds and runs one SQL query for a report, filling a DataSet with its rows. The constructor
 * does all the work: it creates a command from the query's statement, binds its parameters,
 * appends a filter clause and an ORDER BY clause, fills a table named after the query, and can
 * copy first-row values back into empty parameters. GetData runs a list of queries in order
 * through one shared parameter dictionary, so values found by earlier queries feed later ones,
 * while GetQuerySingleValue returns one scalar.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using WellaNor.Web.Reports.Model;

namespace WellaNor.Web.Reports.Data
{
	public class SqlDataFetcher
	{
    public static string FILTER_DISPLAY_FIELD_SEP = " - ";
    		
		// the connection
		SqlConnection con;
		
		// the dataset
		DataSet      ds;
		
		// the datatable
		DataTable    table;
		
		// names
		string       name;
		
		// the query
		Query        qry;
		
		// filter display string
		string       filterDisplayString;
		
		// the command
		SqlCommand comm;
		
		// the adapter
		SqlDataAdapter adap;
		
		public DataSet DataSet {
			get { return ds; }
		}
		
		public DataTable DataTable {
			get { return table; }
		}
		
		public string Name {
			get { return name; }
			set { name = value; }
		}
		
		public Query Query {
			get { return qry; }
			set { qry = value; }
		}
		
		public string FilterDisplayString {
			get { return filterDisplayString; }
			set { filterDisplayString = value; }
		}
		
		public SqlDataAdapter DataAdapter {
			get { return adap; }
		}
		
		/// <summary>
		/// Constructing a fetcher executes the query at once, so the Query and its parameter values
		/// must be final before this call.
		/// </summary>
		public SqlDataFetcher (string connStr, Query query)
		{
			createDataSet(connStr, query);
		}
		
		void createDataSet(string connStr, Query query) {
			con = new SqlConnection();
			con.ConnectionString = connStr;
			name = query.Name;
			qry = query;
			// datatable
			ds = new DataSet();
			table = new DataTable(query.Name);
			ds.Tables.Add(table);
			
			// adapter
			adap = new SqlDataAdapter();
			
			// command
			comm = new SqlCommand(query.Statement, con);
			if (query.IsStoredProc()) {
			  comm.CommandType = CommandType.StoredProcedure;
			}
			string colString = "";
			foreach (QueryParam param in query.Parameters) {
				object value = param.ParamValue.Value;
				if (value == null && !string.IsNullOrEmpty(param.DefaultValue)) {
					value = param.DefaultValue;
				}
				// Because && binds tighter than ||, a parameter is bound when its value is
				// non-null and not the text "null" in any case, or whenever UseNull is set.
				if (value != null && !value.ToString().ToLower().Equals("null") || param.UseNull) {
				  string pname = "@" + param.Name;
				  
				  // A null value becomes DBNull.Value so the SqlParameter sends SQL NULL.
				  if (value == null) {
				  	value = DBNull.Value;
				  }
				  else {
            // to go to the next day
            if (param.SetToNextDay) {
					    // The value must convert to a DateTime here; the day shift is applied before the
					    // UTC conversion.
					    DateTime date = Convert.ToDateTime(value);
					    value = date.AddDays(1);
            }

            // to convert to UTC
            if (param.Utc) {
					    // ToUniversalTime treats a DateTime of unspecified kind as local time
					    // before shifting it.
					    DateTime date = Convert.ToDateTime(value);
					    value = date.ToUniversalTime();
            }
				  }
		      comm.Parameters.Add(new SqlParameter(pname, value));
		      // make col string
				  if (colString.Length > 0) {
				  	colString += param.CombineTypeStr;
				    }
		        else {
		        	// Only a lowercase or uppercase "where" anywhere in the statement counts, and
		        	// then the first condition is joined with AND.
		        	if (comm.CommandText.Contains("where") || comm.CommandText.Contains("WHERE")) {
		        		colString = " AND ";
		        	}
		        	else {
				  		colString = " WHERE ";
		        	}
		       }
		       // With statement "SELECT * FROM T" and parameters A then B, the text becomes "
		       // WHERE " + A.Column + A.ComparisonTypeStr + "@A", then B.CombineTypeStr + B.Column
		       // + B.ComparisonTypeStr + "@B".
		       colString += param.Column+param.ComparisonTypeStr+"@"+param.Name;
		       if (!string.IsNullOrEmpty(filterDisplayString)) {
		       	filterDisplayString += FILTER_DISPLAY_FIELD_SEP;
		       }
			  }
			}
			// Stored procedures receive the bound parameters but no appended filter text.
			if (!query.IsStoredProc() && colString.Length > 0) {
			  comm.CommandText += colString;
			}
			
			// append order by
			string orderCols = "";
			foreach (OrderBy orderBy in query.Orders) {
				if (orderCols.Length > 0) {
					orderCols += ", ";
				}
				else {
					orderCols += " ORDER BY ";
				}
				orderCols += orderBy.Column;
				orderCols += orderBy.OrderByTypeStr;
				
			}
			if (!string.IsNullOrEmpty(orderCols)) {
			  comm.CommandText += orderCols;
			}

			// fill it
			adap.SelectCommand = comm;
			// Fill targets the table created above by its shared name, so the rows land in
			// DataTable.
			adap.Fill(ds, name);
			
			// fill parameters with values
			if (query.SaveParamFromFirstRow && ds.Tables[0].Rows.Count > 0) {
			  DataRow row = ds.Tables[0].Rows[0];
			  foreach (QueryParam param in query.Parameters) {
			    if (param.ParamValue.Value == null) {
			    	param.ParamValue.Value = row[param.Column];
			    }
			  }
			}
		}
		
		private string GetFilterString(string format, Dictionary<string, object> parameters) {
			// no format
			if (string.IsNullOrEmpty(format)) {
				return null;
			}
			
			string val = format;
			string res = "";
			int index = val.IndexOf('{');
			// For format "Region {Region}" with Region mapped to "North", the first brace is at 7,
			// "Region " is kept, "Region" is read up to the closing brace, and the result is
			// "Region North"; unknown placeholders are dropped.
			while (index > 0) {
				res += val.Substring(0, index);
				val = val.Substring(index + 1);
				index = val.IndexOf('}');
				if (index > 0) {
				  string column = val.Substring(0, index);
				  val = val.Substring(index + 1);
				  if (parameters.ContainsKey(column)) {
				  	res += parameters[column];
				  }
				}
				index = val.IndexOf('{');
			}
			res += val;
			return res;
		}
		
    /// <summary>
    /// The caller's dictionary is read and written: matching names override each QueryParam before
    /// its query runs, and the result is keyed by query name, so Dictionary.Add throws on a
    /// duplicate name.
    /// </summary>
    public static Dictionary<string, SqlDataFetcher> GetData(string connStr, List<Query> queries, Dictionary<string,ParamValue> parameters) {
    	// make sure filter parameters are set via overriden parameters
		Dictionary<string, SqlDataFetcher> res = new Dictionary<string, SqlDataFetcher>();
		foreach (Query query in queries) {
			foreach (QueryParam qp in query.Parameters) {
				if (parameters.ContainsKey(qp.Name)) {
					qp.ParamValue.Value = parameters[qp.Name].Value;
					qp.ParamValue.DisplayValue = parameters[qp.Name].DisplayValue;
				}
			}
			SqlDataFetcher fetcher = new SqlDataFetcher(connStr, query);
			res.Add(query.Name, fetcher);
			
			// pass back parameters saved from first row of data
			foreach (QueryParam qp in query.Parameters) {
				// Values the query produced, including those copied from its first row, are added
				// only for names not yet present, so later queries in the list see them.
				if (qp.ParamValue.Value != null && !parameters.ContainsKey(qp.Name)) {
					parameters[qp.Name] = new ParamValue(qp.ParamValue.Value, qp.ParamValue.DisplayValue);
				}
			}
		}
    	return res;
    }
    
    public static object GetQuerySingleValue(string connStr, Query query, Dictionary<string, ParamValue> parameters) {
		foreach (QueryParam qp in query.Parameters) {
			if (parameters.ContainsKey(qp.Name)) {
				qp.ParamValue.Value = parameters[qp.Name].Value;
				qp.ParamValue.DisplayValue = parameters[qp.Name].DisplayValue;
			}
		}
		SqlDataFetcher fetcher = new SqlDataFetcher(connStr, query);
		if (fetcher.DataSet.Tables.Count > 0 && fetcher.DataSet.Tables[0].Rows.Count > 0) {
			DataRow row = fetcher.DataSet.Tables[0].Rows[0];
			// Returns the first column of the first row, which is DBNull.Value for a NULL cell, or
			// null when no row came back.
			return row.ItemArray[0];
		}
		return null;
    }
	}
}
