using System;
using System.Collections.Generic;
using System.Reflection;
using WellaNor.DWE.Activities;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using Xunit;

public class PreprocessWorkflowsTests
{
    /// <summary>
    /// Declares Request as an InArgument of WorkflowInstance; the skill expressions are read
    /// against it.
    /// </summary>
    const string Workflow = @"<Activity x:Class='Provision' xmlns='http://schemas.microsoft.com/netfx/2009/xaml/activities' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml'
    xmlns:rm='clr-namespace:WellaNor.Repository.RepositoryModel;assembly=WellaNor.Repository'>
  <x:Members><x:Property Name='Request' Type='InArgument(rm:WorkflowInstance)' /></x:Members>
  <Sequence />
</Activity>";

    [Theory]
    [InlineData("WorkflowDefinition.Name", "/Skills()?$filter=Name eq 'Gold'&$top=1")]
    [InlineData("WorkflowDefinition.Id", "/Skills(7)")]
    public void TheFirstRuntimeExpressionThatResolvesNamesTheSkillLookedUp(string expression, string query)
    {
        var instance = new WorkflowInstance
        {
            WorkflowDefinition = new WorkflowDefinition { Name = "Provision", XamlDefinition = Workflow },
            WorkflowInstanceArguments = { new WorkflowInstanceArgument { Name = "Request", Value = "{'WorkflowDefinition':{'Id':7,'Name':'Gold'}}" } }
        };
        instance.WorkflowDefinition.WorkflowDefinitionSkillExpressions.Add(new WorkflowDefinitionSkillExpression { Name = "Tier", Expression = expression, ProcessOrder = 2 });
        // ProcessOrder 1 runs first. This expression doesn't resolve against the Request, so Tier
        // is tried next.
        instance.WorkflowDefinition.WorkflowDefinitionSkillExpressions.Add(new WorkflowDefinitionSkillExpression { Name = "Unknown", Expression = "WorkflowSchedule.Name", ProcessOrder = 1 });
        var context = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
        var requests = new List<string>();
        // Each request URI is recorded unescaped, so the query compares as plain text.
        context.SendingRequest += (s, e) => requests.Add(Uri.UnescapeDataString(e.Request.RequestUri.AbsoluteUri));

        // The method is non-public, so reflection calls it, with null as the third argument.
        typeof(PreprocessWorkflows).GetMethod("PreProcessRuntimeSkills", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(new PreprocessWorkflows(), new object[] { context, instance, null });

        // The repository can't be reached: the lookup is the last step taken and no skill is added.
        Assert.EndsWith("MetaModel.svc" + query, Assert.Single(requests));
        Assert.Empty(instance.Skills);
    }
}
