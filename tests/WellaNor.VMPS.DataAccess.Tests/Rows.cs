using System;
using System.Collections.Generic;
using System.Data;
using WellaNor.VMPS.DataAccess;

static class Rows
{
    /// <summary>
    /// Reads a row set the way ConnectionFactory does: every row of one reader goes through ReadRecord.
    /// </summary>
    public static List<T> Read<T>(RecordReader<T> reader, DataTable table) where T : class
    {
        var list = new List<T>();
        using (var rows = table.CreateDataReader())
            while (rows.Read())
                reader.ReadRecord(rows, list);
        return list;
    }

    public static DataTable Table(params (string Name, Type Type)[] columns)
    {
        var table = new DataTable();
        foreach (var c in columns) table.Columns.Add(c.Name, c.Type);
        return table;
    }
}
