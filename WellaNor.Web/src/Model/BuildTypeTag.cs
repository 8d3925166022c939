/*
 * Build type tags: All, then six specific kinds.
 */
namespace WellaNor.Web.Model
{
	public enum BuildTypeTag
	{
		All,
		Clone,
		Create,
		Reclaim,
		Physical,
		Request,
		Blueprint
	}
}
