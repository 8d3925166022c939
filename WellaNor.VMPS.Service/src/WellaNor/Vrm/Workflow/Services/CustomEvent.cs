/*
 * Serializable event arguments that carry a workflow instance id and a list of name and value
 * pairs, for events raised into a workflow through the runtime's external data exchange.
 */
namespace WellaNor.Vrm.Workflow.Services
{
	using System;
	using System.Workflow.Activities;
	using System.Collections.Generic;

	[Serializable]
	public class CustomProperties
	{
		private string _name;
		private object _value;

		public string Name 
		{ 
			set { this._name = value; } 
			get { return this._name; } 
		}
		public object Value
		{
			set { this._value = value; }
			get { return this._value; }
		}
	}

	[Serializable]
	public class CustomEventArgs : ExternalDataEventArgs
	{
		/// <summary>
		/// The custom properties argument is stored; the workflow id reaches the base.
		/// </summary>
		public CustomEventArgs(Guid WorkflowId, List<CustomProperties> customProperties)
			: base(WorkflowId)
		{
			// The list is stored by reference, not copied, so later changes made by the caller
			// show through Properties; a null list stays null.
			this._properties = customProperties;
		}

		private List<CustomProperties> _properties;

		public List<CustomProperties> Properties
		{
			get { return this._properties; }
		}
	}
}
