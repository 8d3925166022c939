/*
 * Static wrappers over UI customization storage. Update, insert and select by id each forward to
 * the manager that DaoFactory supplies. The id-less read instead builds a new
 * UICustomizationManager and runs usp_GetUICustomization through ConnectionFactory's single-read
 * helper.
 */
using System;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static void UpdateUICustomization(UICustomization ui)
        {
            DaoFactory.GetUICustomizationManager().Update(ui);
        }

        public static void InsertUICustomization(UICustomization ui)
        {
            DaoFactory.GetUICustomizationManager().Insert(ui);
        }

        public static UICustomization GetUICustomizationByID(Guid id)
        {
            return DaoFactory.GetUICustomizationManager().Select(id);
        }

        /// <summary>
        /// Reads the single customization row without an id.
        /// </summary>
        public static UICustomization GetUICustomization()
        {
            // The procedure name is written inline here and is not taken from the StoredProcedures
            // constants.
            return ConnectionFactory<UICustomization>.ExecuteSingleRead(new UICustomizationManager(), "usp_GetUICustomization");
        }
        #endregion
    }
}
