/*
 * Byte-size units up to PB; None equals Unspecified, Gigabyte equals GB.
 */
using WellaNor.Web.Data;

namespace WellaNor.Web.Data
{
	public enum UnitOfMeasure
	{
		Unspecified,
		Bytes,
		KB,
		MB,
		GB,
		TB,
		PB,
		None = Unspecified,
		Gigabyte = GB
	}
}
