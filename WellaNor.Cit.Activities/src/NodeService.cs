/*
 * Two activities that supply mock virtual machine data for tests. One builds an in-memory
 * collection of two properties with fixed names, values and Ids and writes nothing to a store. The
 * other creates a virtual machine with a fixed name and a new Guid, adds it to the supplied
 * management model context, saves it, and outputs the entity.
 */
using WellaNor.ManagementModel;
using System;
using System.Activities;
using System.Collections.ObjectModel;

namespace WellaNor.Cit.Activities
{
	public sealed class CreateMockVirtualMachineProperties : CodeActivity
	{
		public OutArgument<Collection<VirtualMachineProperty>> VirtualMachineProperties { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			VirtualMachineProperty virtualMachineProperty1 = new VirtualMachineProperty();
			virtualMachineProperty1.PropertyName = "virtualMachineProperty1";
			virtualMachineProperty1.PropertyValue = "Test1";
			// Ids are set by hand because these objects are never added to a model context.
			virtualMachineProperty1.Id = 1;

			VirtualMachineProperty virtualMachineProperty2 = new VirtualMachineProperty();
			virtualMachineProperty2.PropertyName = "virtualMachineProperty2";
			virtualMachineProperty2.PropertyValue = "Test2";
			virtualMachineProperty2.Id = 2;

			Collection<VirtualMachineProperty> virtualMachineProperties = new Collection<VirtualMachineProperty>();
			virtualMachineProperties.Add(virtualMachineProperty1);
			virtualMachineProperties.Add(virtualMachineProperty2);
			
			// The collection holds exactly the two properties, with Ids 1 and 2.
			context.SetValue(VirtualMachineProperties, virtualMachineProperties);
		}
	}

	/// <summary>
	/// Requires ManagementModelContext to be bound, since the context is used without a null check.
	/// </summary>
	public sealed class CreateMockVirtualMachine : CodeActivity
	{
		public InArgument<ManagementModelEntities> ManagementModelContext { get; set; }
		public OutArgument<VirtualMachine> VirtualMachine { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
		 	ManagementModelEntities activityModelContext = context.GetValue(this.ManagementModelContext);
			VirtualMachine virtualMachine = new VirtualMachine();
			virtualMachine.VirtualMachineName = "MockVirtualMachine";
			// A new Guid per run keeps repeated runs from colliding on this id even though the
			// name stays the same.
			virtualMachine.VirtualMachineID = Guid.NewGuid();
			activityModelContext.AddToVirtualMachines(virtualMachine);
			// SaveChanges runs before the output is set, so a failing save throws and
			// VirtualMachine is never assigned.
			activityModelContext.SaveChanges();

			context.SetValue(VirtualMachine, virtualMachine);
		}
	}
}
