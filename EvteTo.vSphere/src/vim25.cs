namespace EvteTo.vSphere
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
	[System.SerializableAttribute]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
	public class OvfResourceMap : DynamicData
	{
		
		private string sourceField;
		
		private ManagedObjectReference parentField;
		
		private ResourceConfigSpec resourceSpecField;

		private ManagedObjectReference datastoreField;
		
		public string source
		{
			get
			{
				return this.sourceField;
			}
			set
			{
				this.sourceField = value;
			}
		}
		
		public ManagedObjectReference parent
		{
			get
			{
				return this.parentField;
			}
			set
			{
				this.parentField = value;
			}
		}
		
		public ResourceConfigSpec resourceSpec
		{
			get
			{
				return this.resourceSpecField;
			}
			set
			{
				this.resourceSpecField = value;
			}
		}

		public ManagedObjectReference datastore
		{
			get
			{
				return this.datastoreField;
			}
			set
			{
				this.datastoreField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
	[System.SerializableAttribute]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
	public class VirtualMachineConfigInfoOverheadInfo : DynamicData
	{
		
		private long initialMemoryReservationField;
		
		private bool initialMemoryReservationFieldSpecified;
		
		private long initialSwapReservationField;

		private bool initialSwapReservationFieldSpecified;
		
		public long initialMemoryReservation
		{
			get
			{
				return this.initialMemoryReservationField;
			}
			set
			{
				this.initialMemoryReservationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool initialMemoryReservationSpecified
		{
			get
			{
				return this.initialMemoryReservationFieldSpecified;
			}
			set
			{
				this.initialMemoryReservationFieldSpecified = value;
			}
		}
		
		public long initialSwapReservation
		{
			get
			{
				return this.initialSwapReservationField;
			}
			set
			{
				this.initialSwapReservationField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool initialSwapReservationSpecified
		{
			get
			{
				return this.initialSwapReservationFieldSpecified;
			}
			set
			{
				this.initialSwapReservationFieldSpecified = value;
			}
		}
	}
}
