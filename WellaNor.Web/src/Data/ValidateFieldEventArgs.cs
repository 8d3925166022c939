using System;

namespace WellaNor.Web.Data
{
	/// <summary>
	/// Arguments of ValidateFieldEventHandler for a field value of type TValue.
	/// </summary>
	public class ValidateFieldEventArgs<TValue> : EventArgs
	{
	}
}
