/*
 * Lists the sort directions, with None for an unsorted state.
 */
namespace WellaNor.Web.Paging
{
    public enum SortOrder
    {
        Ascending,
        Descending,
        None
    }
}
