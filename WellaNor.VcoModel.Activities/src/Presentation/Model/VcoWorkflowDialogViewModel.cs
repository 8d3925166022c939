/*
 * Fetches workflows from the VcoClient once, in the constructor, and turns each returned link into
 * a VcoWorkflow. It exposes them through a CollectionView, sorted by folder and then by name, and
 * keeps the chosen item in SelectedWorkflow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using WellaNor.VcoModel.Common;
using WellaNor.VcoModel.Common.Model;
using System.Collections.ObjectModel;

namespace WellaNor.VcoModel.Activities.Presentation.Model
{
    public class VcoWorkflowDialogViewModel
    {
        private VcoClient vcoClient;

        public VcoWorkflowDialogViewModel(VcoClient vco)
        {
            this.vcoClient = vco;
            // Must run after vcoClient is assigned, because LoadWorkflows uses it; copying into
            // the ObservableCollection runs the sorted query.
            this.Workflows = new CollectionView(new ObservableCollection<VcoWorkflow>(this.LoadWorkflows()));
        }

        public CollectionView Workflows { get; private set; }

        public VcoWorkflow SelectedWorkflow { get; set; }

        private IEnumerable<VcoWorkflow> LoadWorkflows()
        {
            dynamic response = vcoClient.LoadWorkflows();

            var workflows = new List<VcoWorkflow>();

            // A null response gives an empty list, not an error.
            if (response == null)
            {
                return workflows;
            }

            foreach (var link in response.links)
            {
                var item = this.CreateWorkflow(link);
                workflows.Add(item);
            }
            // Uses culture-aware ordering: workflows group by categoryName, and within a folder
            // they sort by name.
            return workflows.OrderBy(wf => wf.Folder, StringComparer.CurrentCulture).ThenBy(wf => wf.Name, StringComparer.CurrentCulture);
        }

        private VcoWorkflow CreateWorkflow(dynamic link)
        {
            dynamic attributes = new AttributeCollection(link.attributes);
            var wf = new VcoWorkflow();
            wf.Id = (string)attributes.id;
            // If the Uri constructor rejects itemHref, it throws here and the whole load ends.
            wf.Href = new System.Uri(attributes.itemHref);
            wf.Name = (string)attributes.name;
            wf.Folder = (string)attributes.categoryName;
            wf.Description = (string)attributes.description;
            return wf;
        }
    }
}
