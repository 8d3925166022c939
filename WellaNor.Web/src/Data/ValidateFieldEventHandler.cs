/*
 * Delegate for handlers that receive a sender and ValidateFieldEventArgs of TValue.
 */
namespace WellaNor.Web.Data
{
	public delegate void ValidateFieldEventHandler<TValue>(object sender, ValidateFieldEventArgs<TValue> args);
}
