/*
 * Fills a read-only preview of one load balancer and, optionally, one instance's state, taking
 * both ids from the request. OnLoad hides the root page header, parses the ids, sets the amzctx
 * context and only then calls ShowMainInfo and ShowInstanceInfo, because both query through that
 * field.
 */
using System;
using System.Linq;
using System.Web;
using WellaNor.AmazonWSModel;
using System.Web.UI.WebControls;
using WellaNor.Web.Common.Utilities;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.MasterPages;

namespace WellaNor.Web.Leases
{
    public partial class LoadBalancerDetails : VmpsPage
    {
        private AmazonWSModelEntities amzctx;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ((RootMasterPage)Master).PageHeaderVisible = false;
            ((RootMasterPage)Master).BodyCssClass = "Preview";

            int loadBalancerId, instanceId;
            // The TryParse results are ignored, so a missing or non-numeric id queries with 0.
            int.TryParse(Context.Request["LoadBalancerId"], out loadBalancerId);
            int.TryParse(Context.Request["InstanceId"], out instanceId);
            amzctx = Context.GetServiceContext<AmazonWSModelEntities>();

            ShowMainInfo(loadBalancerId);
            ShowInstanceInfo(instanceId);
        }

        private void ShowMainInfo(int loadBalancerId)
        {
            // Loads the balancer with its zones, subnet zones and listeners in one query; if no
            // row has the id, every field is left unfilled.
            var lb = amzctx.ElasticLoadBalancers
                           .Expand(l => l.AvailabilityZones)
                           .Expand(l => l.Subnets.First().AvailabilityZone)
                           .Expand(l => l.Listeners)
                           .Where(l => l.Id == loadBalancerId && true)
                           .FirstOrDefault();

            if (lb == null) return;

            Status.Text = string.Format(Resources.Messages.NumInstancesInService, lb.TotalHealthyInstances, lb.TotalManagedInstances);

            // Listeners are sorted by balancer port, so ports 443 and 80 list as 80 first. Each
            // line is HTML-encoded before joining, so the only markup is the break tags.
            var pcs = lb.Listeners.OrderBy(l => l.LoadBalancerPort).Select(l => string.Format(Resources.Messages.PortConfigurationSetting, l.LoadBalancerPort, l.LoadBalancerProtocol, l.InstancePort, l.InstanceProtocol));
            PortConfigurations.Html = string.Join("<br/>", pcs.Select(pc => HttpUtility.HtmlEncode(pc)));

            // Zones come from the subnets when any exist, otherwise from the balancer's own list;
            // names are deduplicated and sorted, so two subnets in one zone give one line.
            var azs = (lb.Subnets.Any()
                           ? lb.Subnets.Select(sn => sn.AvailabilityZone)
                           : lb.AvailabilityZones)
                        .Select(l => l.Name).Distinct().OrderBy(s => s);
            Locations.Html = string.Join("<br/>", azs.Select(s => HttpUtility.HtmlEncode(s)));

            PingTarget.Text = lb.Target;
            Timeout.Text = string.Format(Resources.Messages.NumSeconds, lb.Timeout);
            Interval.Text = string.Format(Resources.Messages.NumSeconds, lb.Interval);
            UnhealthyThreshold.Text = lb.UnhealthyThreshold.ToString();
            HealthyThreshold.Text = lb.HealthyThreshold.ToString();
        }

        private void ShowInstanceInfo(int instanceId)
        {
            // InstanceInfo keeps its markup visibility when no state row matches the instance id.
            var lbInstance = amzctx.ElasticLoadBalancerInstanceStates.Where(lbi => lbi.Instance.Id == instanceId).FirstOrDefault();
            if (lbInstance != null)
            {
                InstanceInfo.Visible = true;
                InstanceStatus.Text = lbInstance.InstanceState;
                InstanceMessage.Text = lbInstance.Description;
            }
        }
    }
}
