/*
 * Two readers turn property rows into NameValue objects. They differ in how they handle the passed
 * instance: one updates it in place, the other replaces it with a new object built from the row.
 */
using System.Data;
using WellaNor.Common;
using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class PropertyListReader : RecordReader<NameValue>
    {
      #region RecordReader Members

        public override void ReadInstance( IDataRecord record, ref NameValue nameValue )
      {
        // A row with an empty or null PropertyName leaves the passed value as it was, including
        // null.
        if ( !string.IsNullOrEmpty( ColumnReader<string>.Read( record, "PropertyName" ) ) )
        {
            if ( nameValue == null )
            {
                nameValue = new NameValue(  );
            }

            // When the name differs, the existing object is overwritten in place rather than
            // replaced; when it matches, the values from the earlier row are kept.
            if (nameValue.Name != ColumnReader<string>.Read(record,"PropertyName"))
            {
                nameValue.Name = ColumnReader<string>.Read( record, "PropertyName" );
                nameValue.Value = ColumnReader<string>.Read( record, "PropertyValue" );
                nameValue.IsEncrypted = ColumnReader<bool>.Read(record, "IsEncrypted");
                nameValue.IsRuntime = ColumnReader<bool>.Read(record, "IsRuntime");
                nameValue.IsHidden = ColumnReader<bool>.Read(record, "IsHidden");
            }
        }
      }

      #endregion
    }

    internal class NameValueReader : RecordReader<NameValue>
    {
        public override void ReadInstance(IDataRecord record, ref NameValue nameValue)
        {
            // A null instance or a different name yields a new object; a matching name keeps the
            // earlier one unchanged.
            if (nameValue == null || nameValue.Name != ColumnReader<string>.Read(record, "PropertyName"))
            {
                nameValue = new NameValue(ColumnReader<string>.Read(record, "PropertyName"), 
                                          ColumnReader<string>.Read(record, "PropertyValue"), 
                                          ColumnReader<bool>.Read(record, "IsEncrypted"), 
                                          ColumnReader<bool>.Read(record, "IsRuntime"),
                                          ColumnReader<bool>.Read(record, "IsHidden"));
            }
        }
    }
}
