/*
 * Maps global profile rows to model objects through stored procedures, with one procedure for both
 * insert and update. The Ex manager extends the base row read, insert and update with property
 * loading and saving, and lists the profiles tied to a virtual machine template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class GlobalProfileManager<T> : RecordManager<T> where T : GlobalProfile
    {
        public override void ReadInstance(IDataRecord record, ref T globalProfile)
        {
            // The direct cast to T throws for a derived T, so subclasses must supply a matching
            // instance first. Otherwise a reused object keeps its identity and only its fields
            // change.
            if (globalProfile == null || globalProfile.ID != ColumnReader<Guid>.Read(record, "GlobalProfileID"))
            {
                globalProfile = (T)new GlobalProfile();
            }

            globalProfile.ID = ColumnReader<Guid>.Read(record, "GlobalProfileID");
            globalProfile.Name = ColumnReader<string>.Read(record, "ProfileName");
            globalProfile.Description = ColumnReader<string>.Read(record, "Description");
        }

        protected override SqlParameter BindId(System.Guid ID)
        {
            return new SqlParameter("@GlobalProfileID", ID);
        }

        /// <summary>
        /// The array positions hold ID, name and description, and the names must match the
        /// procedure's parameters.
        /// </summary>
        protected override SqlParameter[] BindParameters(T globalProfile)
        {
            SqlParameter[] parms = new SqlParameter[3];

            parms[0] = BindId(globalProfile.ID);
            parms[1] = new SqlParameter("@ProfileName", globalProfile.Name);
            parms[2] = new SqlParameter("@Description", globalProfile.Description);

            return parms;
        }

        protected override string InsertProcName()
        {
            return "usp_InsertUpdateGlobalProfile";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateGlobalProfile";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteGlobalProfile";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectGlobalProfile";
        }
    }

    internal class GlobalProfileExManager : GlobalProfileManager<GlobalProfileEx>
    {
        public override void ReadInstance(IDataRecord record, ref GlobalProfileEx profile)
        {
            // Builds the Ex instance with the row's ID, so the base read finds a match and never
            // reaches its cast.
            if (profile == null || profile.ID != ColumnReader<Guid>.Read(record, "GlobalProfileID"))
            {
                profile = new GlobalProfileEx();
                profile.ID = ColumnReader<Guid>.Read(record, "GlobalProfileID");
            }

            base.ReadInstance(record, ref profile);
            // Runs after the base read, so the profile already carries the row's values.
            LoadProperties(profile);
        }

        public override void Insert(GlobalProfileEx profile)
        {
            // The row is saved before UpdateProperties runs, for inserts and updates alike.
            base.Insert(profile);

            UpdateProperties(profile);
        }

        public override void Update(GlobalProfileEx profile)
        {
            base.Update(profile);

            UpdateProperties(profile);
        }

        internal List<GlobalProfileEx> EnumerateByTemplates(Guid templateID)
        {            
            // Each returned row goes through this manager's ReadInstance, so every profile also
            // has its properties loaded.
            return ConnectionFactory<GlobalProfileEx>.ExecuteReader(this,  "usp_SelectGlobalProfilesByTemplate",
                new SqlParameter("@VirtualMachineTemplateID", templateID));
        }
    }
}
