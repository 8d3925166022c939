/*
 * Contract for turning one URL string into another through TransformUrl.
 */
using System.Web;
using System.Web.UI;

namespace WellaNor.Web
{
    public interface IUrlBuilder
    {
        string TransformUrl(string url);
    }
}
