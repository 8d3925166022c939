// Stand-in for DevExpress.Web.ASPxHiddenField (DevExpress.Web): named values kept across postbacks in view state.
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxHiddenField
{
    public class ASPxHiddenField : ASPxWebControl
    {
        public object this[string propertyName]
        {
            get => ViewState["hf_" + propertyName];
            set => ViewState["hf_" + propertyName] = value;
        }

        public void Set(string propertyName, object propertyValue)
        {
            this[propertyName] = propertyValue;
        }
    }
}
