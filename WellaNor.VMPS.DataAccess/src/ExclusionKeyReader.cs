/*
 * Reads one string per database record, taken from the exclusion key column, for callers that
 * collect exclusion keys.
 */
using System.Data;

namespace WellaNor.VMPS.DataAccess
{
	class ExclusionKeyReader : RecordReader<string>
	{
		public override void ReadInstance(IDataRecord record, ref string exclusionKey)
		{
			exclusionKey = ColumnReader<string>.Read(record, WellaNor.VMPS.DataAccess.Columns.ExclusionKey);
		}
	}
}
