using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Leases
{
    /// <summary>
    /// Answers approvals and describes pending requests for the approver's pop-up.
    /// </summary>
    public static class PendingRequests
    {
        private const byte Awaiting = 1;
        private const byte Approved = 2;
        private const byte Rejected = 3;

        /// <summary>
        /// Records the user's answer ("approve", else a rejection) on an approval item that awaits it; false when
        /// the item is not awaiting an answer. The caller saves the context.
        /// </summary>
        public static bool ApproveRejectApprovalInstance(ManagementModelEntities context, int approvalInstanceItemId, string action, string comments, string user)
        {
            var item = context.ApprovalInstanceItems.Where(i => i.Id == approvalInstanceItemId).FirstOrDefault();
            if (item == null || item.ApprovalState != Awaiting)
            {
                return false;
            }

            item.ApprovalState = string.Equals(action, "approve", StringComparison.OrdinalIgnoreCase) ? Approved : Rejected;
            item.ResponseComments = comments;
            item.RespondedBy = user;
            item.RespondedDatetime = DateTime.UtcNow;
            context.UpdateObject(item);
            return true;
        }

        /// <summary>
        /// The request's properties that the approval groups name, as an HTML table.
        /// </summary>
        public static string GetRequestInfo(Request request, List<string> groupProperties)
        {
            return ToTable(request.RequestProperties.Where(p => groupProperties.Contains(p.PropertyName))
                .Select(p => Tuple.Create(p.PropertyName, p.IsEncrypted ? Resources.Labels.DefaultEncryptedText : p.PropertyValue)));
        }

        /// <summary>
        /// What the reconfigure request of an approval item asks for (its summary and properties), as an HTML table.
        /// </summary>
        public static string GetReconfigureInfo(ManagementModelEntities context, int approvalInstanceItemId)
        {
            var item = context.ApprovalInstanceItems.Expand("ApprovalInstance/StateOperation/StateOperationProperties")
                .Where(i => i.Id == approvalInstanceItemId).First();
            var operation = item.ApprovalInstance.StateOperation;
            return ToTable(new[] { Tuple.Create(Resources.Labels.MachineReconfiguration, operation.SummaryText) }
                .Concat(operation.StateOperationProperties.Where(p => !p.IsHidden)
                    .Select(p => Tuple.Create(p.PropertyName, p.IsEncrypted ? Resources.Labels.DefaultEncryptedText : p.PropertyValue))));
        }

        private static string ToTable(IEnumerable<Tuple<string, string>> rows)
        {
            var html = new StringBuilder("<table>");
            foreach (var row in rows)
            {
                html.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", HttpUtility.HtmlEncode(row.Item1), HttpUtility.HtmlEncode(row.Item2));
            }

            return html.Append("</table>").ToString();
        }
    }
}
