/*
 * Maps groups between database rows and Group objects, binding their fields to stored procedure
 * parameters and naming the procedures used to insert, update, delete and select them.
 * ReadInstance fills the inherited fields through the base manager and then adds this class's own
 * columns. It then makes further calls: one for the host name prefix, one stored procedure for the
 * member user names, and LoadProperties. Reading each group row therefore costs extra database
 * round trips. EnumerateByTemplates sends each of its rows through the same ReadInstance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
  /// <summary>
  /// Extends GroupBaseManager, which fills the shared group fields and binds the name parameter,
  /// and adds the host name prefix, AD container and test-group columns.
  /// </summary>
  internal class GroupManager : GroupBaseManager<Group>
  {
    #region RecordReader Members

    public override void ReadInstance( IDataRecord record, ref Group group )
    {
      // Keeps the passed group when it has the same GroupID as this row, so later rows for one
      // group update that object; a null or different group gets a fresh instance with the row's
      // ID.
      if ( group == null
           || group.ID != ColumnReader<Guid>.Read( record, "GroupID" ) )
      {
        group = new Group();
        group.ID = ColumnReader<Guid>.Read(record, "GroupID");
      }
      // Grab the parent's fields
      base.ReadInstance( record, ref group );

      // Now grab our fields
      group.HostNamePrefixID = ColumnReader<Guid>.Read( record, "HostnamePrefixID" );
      group.AdContainer = ColumnReader<string>.Read( record, "AdContainer" );
      group.IsTestGroup = ColumnReader<bool>.Read( record, "IsTestGroup" );
      // Uses HostNamePrefixID, read on the line above, so this lookup must stay after that
      // assignment.
      group.Prefix = DataAccessLayer.LoadHostNamePrefix( group.HostNamePrefixID );
      // Runs a second stored procedure keyed on group.ID; GroupUserReader turns each returned row
      // into one user name string, and the resulting list replaces MemberList.
      group.MemberList = ConnectionFactory<string>.ExecuteReader( new GroupUserReader(),
                                                                  "usp_SelectUsersForGroup",
                                                                  new SqlParameter[]
                                                                    {
                                                                      new SqlParameter( "@GroupID", group.ID ),
                                                                    } );

      // Runs last, after the ID and all columns are in place.
      base.LoadProperties( group );
    }

    #endregion

    #region RecordManager Members

    protected override SqlParameter BindId( Guid ID )
    {
      return new SqlParameter( "@GroupID", ID );
    }

    protected override SqlParameter BindName( string groupName )
    {
      return new SqlParameter( "@GroupName", groupName );
    }

    protected override SqlParameter[] BindParameters( Group group )
    {
      // BindId supplies @GroupID, so the ID parameter name is defined only once.
      return new[]
               {
                 BindId(group.ID), 
                 new SqlParameter("@GroupName", group.Name), 
                 new SqlParameter("@GroupDescription", group.Description), 
                 new SqlParameter( "@HostnamePrefixID", group.HostNamePrefixID ), 
                 new SqlParameter( "@AdContainer", group.AdContainer ), 
                 new SqlParameter( "@AdministratorEmail", group.AdministratorEmail ), 
                 new SqlParameter( "@IsTestGroup", group.IsTestGroup ), 
               };
    }

    /// <summary>
    /// Insert and Update both name this procedure, so it must handle new and existing GroupIDs.
    /// </summary>
    protected override string InsertProcName()
    {
      return "usp_InsertUpdateGroup";
    }

    protected override string UpdateProcName()
    {
      return "usp_InsertUpdateGroup";
    }

    protected override string DeleteProcName()
    {
      return "usp_DeleteGroup";
    }

    protected override string SelectProcName()
    {
      return "usp_SelectGroup";
    }

    public List<Group> EnumerateByTemplates(Guid templateID)
    {
        // Passes this manager as the reader, so every returned group goes through ReadInstance and
        // its extra member and prefix queries.
        return ConnectionFactory<Group>.ExecuteReader(this,
                                             "usp_SelectGroupsByTemplate",
                                             new SqlParameter[]
                                               {
                                                 new SqlParameter("@VirtualMachineTemplateID", templateID),
                                               });
    }

    #endregion
  }
}
