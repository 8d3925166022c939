/*
 * Loads the skills of the agent that is running the workflow and outputs them. It creates a
 * repository model context, reads the executing DEM id from the workflow extension, and queries
 * that DEM with its Skills expanded.
 */
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Repository.Activities.Internal;
using WellaNor.Repository.RepositoryModel;

namespace WellaNor.Cit.Activities
{
	public sealed class GetAgentSkills : CodeActivity
	{
		public OutArgument<IEnumerable<Skill>> AgentSkills { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			RepositoryModelEntities modelContext = WellaNor.Repository.ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
			// GetExtension returns null when no DEMWorkflowExtension is registered with the host,
			// and the query below then throws on extension.ExecutingDEMId.
			DEMWorkflowExtension extension = context.GetExtension<DEMWorkflowExtension>();
            // Expand brings the Skills in with the same query; FirstOrDefault gives null when no
            // DEM has this id, and dem.Skills then throws.
            DEM dem = modelContext.DEMs.Expand(X => X.Skills).Where(X => X.Id == extension.ExecutingDEMId).FirstOrDefault();
            AgentSkills.Set(context, dem.Skills);
		}
	}
}
