using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Activities;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;
using System.Activities.Statements;
using System.Activities.Validation;
using System.Activities.Presentation;
using System.Activities.Presentation.Toolbox;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Services;
using System.Activities.Presentation.View;
using System.Activities.Presentation.Validation;
using System.Activities.Hosting;
using System.Diagnostics.CodeAnalysis;
using System.Management;
using System.Globalization;
using WellaNor.Repository;
using WellaNor.ManagementModel.Activities.Presentation;

namespace WellaNor.ManagementModel.Activities
{
    /// <summary>
    /// A custom code activity that can be used to query active directory for
    /// a specific user account.  This activity requires for Active Director's WMI
    /// namespace to be installed.  This namespace is already installed on our
    /// management server, but is not available by default on the management
    /// console.
    /// 
    /// NOTE: Client workflow activities are defined slightly differently than
    /// management servers workflow activities.  See Installation Guide for more
    /// information on installing workflows that use client and server activities.
    /// 
    /// This activity was designed to be a simple example of a client
    /// workflow activity due to the fact that it queries the active directory
    /// database for a certain user name, which requires an installation of the
    /// AD WMI namespace.
    /// </summary>
    [CdkVisibleAttribute(false)]
    [ToolboxBitmap(  typeof(CheckUserExistsInAD), "Presentation.Management_Toolbox.bmp")]
    [Designer(typeof(CheckUserExistsInADDesigner))]
    public sealed class CheckUserExistsInAD : CodeActivity
    {
        #region Private Members
        /// <summary>
        /// The query runs against this WMI namespace on the local machine.
        /// </summary>
        private const string ADNamespace = "root\\directory\\LDAP";
        /// <summary>
        /// The name is placed inside single quotes, so it must be escaped before formatting.
        /// </summary>
        private const string UserExistQuery = "SELECT DS_userAccountControl FROM ds_user WHERE DS_sAMAccountName='{0}'";
        /// <summary>
        /// This property name must match the column selected in UserExistQuery.
        /// </summary>
        private const string UserAccountControl = "DS_userAccountControl";
        #endregion

        #region Public Members
        /// <summary>
        /// Gets or sets the name of the user we are checking the active directory 
        /// for.  This activity does not allow you to specify the domain.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Gets or sets a boolean that will hold whether the user exists or not in
        /// Active Directory.
        /// </summary>
        [RequiredArgument]
        public OutArgument<bool> UserExists { get; set; }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// <see cref="System.Activities.CodeActivity.Execute"/>
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            // get the user name from the activity designer
            string username = this.UserName.Get(context);

            // if there is a domian on the username, get rid of it.
            if(username.Contains('\\'))
            {
                // Only the part after the first backslash is kept. For example, "DOM\\jdoe"
                // becomes "jdoe", and any text after a second backslash is dropped.
                username = username.Split('\\')[1];
            }
            // The result stays false when no matching account is found.
            bool userExists = false;

            // escape the user name for use inside a quoted WQL string
            string escapedUsername = username.Replace("\\", "\\\\").Replace("'", "\\'");

            // The searcher is disposed after use.
            using (ManagementObjectSearcher mSearcher = new ManagementObjectSearcher(ADNamespace, string.Format(CultureInfo.InvariantCulture, UserExistQuery, escapedUsername)))
            {
                // test all returned user (should be 0 or 1) for the user lock bit status
                List<ManagementObject> users = mSearcher.Get().Cast<ManagementObject>().ToList<ManagementObject>();

                // mask used to test whether the account is locked
                const int UserLockoutMask = 2;
                // The result is true only when some returned account passes the bit test against
                // the mask. Zero results give false, so an account that does not exist and an
                // account that fails the test produce the same output.
                userExists = users.FirstOrDefault(o => (Convert.ToInt32(o[UserAccountControl], CultureInfo.InvariantCulture) & UserLockoutMask) == 0) != null;
            }
                
            // output the result
            this.UserExists.Set(context, userExists);
        }
        #endregion
    }
}
