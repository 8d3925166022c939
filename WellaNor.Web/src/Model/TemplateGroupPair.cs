using WellaNor.VMPS.Model;

namespace WellaNor.Web.Model
{
    public class TemplateGroupPair
    {
        private readonly VirtualMachineTemplate _template;
        private readonly GroupBase _group;

        public TemplateGroupPair(VirtualMachineTemplate template, GroupBase group)
        {
            _template = template;
            _group = group;
        }

        public string Key
        {
            // Both IDs are Guids of fixed length, so joining them with no separator still gives
            // distinct pairs distinct keys.
            get { return string.Format("{0}{1}", _template.ID, _group.ID); }
        }

        public VirtualMachineTemplate Template
        {
            get { return _template; }
        }
        public GroupBase Group
        {
            get { return _group; }
        }
    }
}
