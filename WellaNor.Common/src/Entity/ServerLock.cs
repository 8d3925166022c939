using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace WellaNor.Common.Entity
{
    /// <summary>
    /// Takes update locks in the database on the rows of T that match a filter. The locks are held
    /// until the surrounding transaction ends, so two callers cannot read and change the same rows
    /// at once.
    /// </summary>
    public class ServerLock<T> where T : class
    {
        private static readonly Regex TableAlias = new Regex(@"(\bFROM\s+(?:\[[^\]]+\]\.)?\[[^\]]+\]\s+AS\s+\[Extent\d+\])", RegexOptions.IgnoreCase);

        private readonly ObjectContext context;
        private IQueryable<T> query;

        public ServerLock(ObjectContext context)
        {
            this.context = context;
            this.query = context.CreateObjectSet<T>();
        }

        public ServerLock<T> Where(Expression<Func<T, bool>> predicate)
        {
            this.query = this.query.Where(predicate);
            return this;
        }

        /// <summary>
        /// Runs the query with UPDLOCK, ROWLOCK on the table it selects from.
        /// </summary>
        public void Execute()
        {
            var objectQuery = (ObjectQuery<T>)this.query;
            string sql = TableAlias.Replace(objectQuery.ToTraceString(), "$1 WITH (UPDLOCK, ROWLOCK)");
            object[] parameters = objectQuery.Parameters
                .Select(p => (object)new SqlParameter("@" + p.Name, p.Value ?? DBNull.Value))
                .ToArray();
            this.context.ExecuteStoreCommand(sql, parameters);
        }
    }
}
