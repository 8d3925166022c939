namespace WellaNor.ManagementModel
{
    using System;
    using System.Data.EntityClient;

    public partial class ManagementModelEntities
    {
        /// <summary>
        /// Gets a value indicating whether the database is a SQL Azure database (its server is *.database.windows.net).
        /// </summary>
        public bool IsAzure
        {
            get
            {
                var connection = this.Connection as EntityConnection;
                return connection != null && connection.StoreConnection != null
                    && connection.StoreConnection.DataSource.IndexOf(".database.windows.net", StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }
    }
}
