// Stand-in for DevExpress.Data's server-mode contract (DevExpress.Data.IListServer and its descriptors): a list that
// the grid asks for filtered, sorted rows one index at a time, so only the rows shown are loaded.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.Data
{
    public interface IListServer : IList
    {
        /// <summary>Sets the filter and sort that Count and the indexer answer for from then on.</summary>
        void Apply(CriteriaOperator filterCriteria, ICollection<ServerModeOrderDescriptor> sortInfo, int groupCount, ICollection<ServerModeSummaryDescriptor> groupSummaryInfo, ICollection<ServerModeSummaryDescriptor> totalSummaryInfo);
    }

    public class ServerModeOrderDescriptor
    {
        public ServerModeOrderDescriptor(CriteriaOperator sortExpression, bool isDesc)
        {
            SortExpression = sortExpression;
            IsDesc = isDesc;
        }

        public CriteriaOperator SortExpression { get; }
        public bool IsDesc { get; }

        public override string ToString()
        {
            return SortExpression + (IsDesc ? " DESC" : " ASC");
        }
    }

    public class ServerModeSummaryDescriptor
    {
    }

    public class ListSourceGroupInfo
    {
    }

    public class ServerModeExceptionThrownEventArgs : EventArgs
    {
    }

    public class ServerModeInconsistencyDetectedEventArgs : EventArgs
    {
    }
}
