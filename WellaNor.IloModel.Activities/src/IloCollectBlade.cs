using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.IloModel.Activities.Common;
using WellaNor.IloModel.Activities.Presentation;
using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.IloModel.Activities
{
	[ToolboxBitmap(typeof(IloCollectBlade), "Presentation.iLO_Toolbox.bmp")]
	[CdkVisible(false)]
	[Designer(typeof(IloCollectBladeDesigner))]
	public sealed class IloCollectBlade : CodeActivity
	{
		#region Private Constants
		/// <summary>
		/// Vendor string
		/// </summary>
		private const string HewlettPackard = "Hewlett-Packard";

		/// <summary>
		/// UUID text
		/// </summary>
		private const string UUID = "cUUID";

		/// <summary>
		/// Serial Number text
		/// </summary>
		private const string SerialNumber = "Serial Number";

		/// <summary>
		/// Product Name
		/// </summary>
		private const string ProductName = "Product Name";

		/// <summary>
		/// Size
		/// </summary>
		private const string Size = "Size";

		/// <summary>
		/// Size squals MB
		/// </summary>
		private const string MB = "MB";

		/// <summary>
		/// Template of the nic name
		/// </summary>
		private const string NicTemplateName = "NIC{0}";

		/// <summary>
		/// Port type
		/// </summary>
		private const string Port = "Port";

		/// <summary>
		/// iLo type
		/// </summary>
		private const string Ilo = "iLO";

		/// <summary>
		/// Speed type
		/// </summary>
		private const string Speed = "Speed";

		/// <summary>
		/// Unknown speed 
		/// </summary>
		private const string ZeroMHz = "0 MHz";
		#endregion

		#region InArguments

		/// <summary>
		/// Username and login password should be provided for authentication
		/// </summary>

		[RequiredArgument]
		public InArgument<string> UserName { get; set; }

		[RequiredArgument]
		public InArgument<string> Password { get; set; }

		/// <summary>
		/// IP address of iLO device
		/// </summary>

		[RequiredArgument]
		public InArgument<string> IPAddress { get; set; }

		[RequiredArgument]
		public InArgument<string> Version { get; set; }

		#endregion

		#region OutArgument
		[RequiredArgument]
		public OutArgument<PhysicalMachine> CollectedBlade { get; set; }
		#endregion


		#region Activity's Execute
		/// <summary>
		/// When overridden in a derived class, performs the execution of the activity.
		/// </summary>
		/// <param name="context">CodeActivityContext object</param>
		protected override void Execute(CodeActivityContext context)
		{
			var userName = UserName.Get(context);
			var password = Password.Get(context);
			var ipAddress = IPAddress.Get(context);

			// Only host data is requested, in read mode, so the sign-in never changes the server.
			var loginDetails = new RIBCLLOGINSERVER_INFO
			{
				Item = new RIBCLLOGINSERVER_INFOGET_HOST_DATA(),
				MODE = "READ"
			};

			var responseFromIloDevice = IloQueryHelpers.SendIloRequest(userName, password, ipAddress, loginDetails,Version.Get(context));
			var response = IloQueryHelpers.DeserializeIloResponse<GET_HOST_DATA>(responseFromIloDevice);

			//Valiating response from iLO Device
			if (response == null)
			{
				// A null result means the reply could not be read as host data; failing here keeps
				// the lookups below from running on nothing.
				throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, IloStrings.ErrorCollectData, ipAddress));
			}

			var collectedBlade = new PhysicalMachine
			{
				PhysicalMachineID = GetUuid(response),
                Vendor = HewlettPackard,
                ServiceTag = GetHardwareId(response),
                MemoryInMB = GetMemoryInMB(response),
				ProcessorCount = GetCpuCount(response),
                Model = GetServerModel(response),
				Slot = 1
			};

			AddPhysicalNetworks(response, collectedBlade);
			CollectedBlade.Set(context, collectedBlade);
		}

		/// <summary>
		/// Populates physical network list from the xml object
		/// </summary>
		/// <param name="data">server host data</param>
		/// <param name="blade">PhysicalMachine object</param>
		private static void AddPhysicalNetworks(GET_HOST_DATA data, PhysicalMachine blade)
		{

			// SMBIOS type 209 records carry the network ports; the port named iLO is the
			// management controller's own port and is left out of the machine's networks.
			foreach (var smbios in data.SMBIOS_RECORD.Where(s => s.TYPE == (byte)SMBiosRecordType.Network))
			{
				var enumerator = smbios.FIELD.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var recordFieldGlobal = (GET_HOST_DATASMBIOS_RECORDFIELD)enumerator.Current;
					if (recordFieldGlobal.NAME == Port && recordFieldGlobal.VALUE != Ilo)
					{
						// The port field is assumed to be followed directly by its address field;
						// the second MoveNext result is not checked, so a trailing port field
						// reads the last field again.
						enumerator.MoveNext();
						var recordField = (GET_HOST_DATASMBIOS_RECORDFIELD)enumerator.Current;
						var network = new PhysicalNetwork
						{
							PhysicalNetworkID = Guid.NewGuid(),
							MacAddress = recordField.VALUE.Replace('-', ':'),
							Name = string.Format(CultureInfo.InvariantCulture, NicTemplateName, recordFieldGlobal.VALUE)
						};
						blade.PhysicalNetworks.Add(network);
					}
				}
			}
		}

		/// <summary>
		/// Gets the guid of the blade server
		/// </summary>
		/// <param name="data">server host data</param>
		/// <returns>guid</returns>
		private static Guid GetUuid(GET_HOST_DATA data)
		{
			var uuid = (from smBios in data.SMBIOS_RECORD.Where(smBios => smBios.TYPE == (byte)SMBiosRecordType.SystemInformation)
						from recordField in smBios.FIELD
						where recordField.NAME == UUID
						select recordField.VALUE).FirstOrDefault();

			// If no type 1 record has a cUUID field, uuid is null and the Guid constructor throws,
			// so the activity fails instead of returning a machine without an identifier.
			return new Guid(uuid);
		}

		/// <summary>
		/// Server model Name
		/// </summary>
		/// <param name="data">server host data</param>
		/// <returns>server model name</returns>
		private static string GetServerModel(GET_HOST_DATA data)
		{
			// Returns null when no type 1 record has a Product Name field.
			return (from smBios in data.SMBIOS_RECORD.Where(smBios => smBios.TYPE == (byte)SMBiosRecordType.SystemInformation)
					from recordField in smBios.FIELD
					where recordField.NAME == ProductName
					select recordField.VALUE).FirstOrDefault();
		}

		/// <summary>
		/// Gets the Blade server Serial Number
		/// </summary>
		/// <param name="data">server host data</param>
		/// <returns>service tag value</returns>
		private static string GetHardwareId(GET_HOST_DATA data)
		{
			// Returns null when no type 1 record has a Serial Number field.
			return (from smBios in data.SMBIOS_RECORD.Where(smBios => smBios.TYPE == (byte)SMBiosRecordType.SystemInformation)
					from recordField in smBios.FIELD
					where recordField.NAME == SerialNumber
					select recordField.VALUE).FirstOrDefault();
		}

		/// <summary>
		/// Gets memory in mega byte
		/// </summary>
		/// <param name="data">server host data</param>
		/// <returns>memory value</returns>
		private static int GetMemoryInMB(GET_HOST_DATA data)
		{
			// A value such as "4096 MB" becomes 4096 by cutting at " MB"; values are summed over
			// every type 17 record, so empty slots without an MB size add nothing. A value
			// containing MB without the leading space makes IndexOf return -1 and Remove throw.
			return (from smBios in data.SMBIOS_RECORD.Where(smBios => smBios.TYPE == (byte)SMBiosRecordType.Memory)
					from recordField in smBios.FIELD
					where recordField.NAME == Size && recordField.VALUE.Contains(MB)
					select new { MemoryInMb = Convert.ToInt32(recordField.VALUE.Remove(recordField.VALUE.IndexOf(MB.Insert(0, " "), StringComparison.OrdinalIgnoreCase)), CultureInfo.InvariantCulture) }).Sum(o => o.MemoryInMb);
		}

		/// <summary>
		/// Gets the cpu count
		/// </summary>
		/// <param name="data">server host data</param>
		/// <returns>count</returns>
		private static int GetCpuCount(GET_HOST_DATA data)
		{
			// Stays 0 when no type 4 record reports a speed.
			var cpuCount = 0;

			foreach (var smbios in data.SMBIOS_RECORD.Where(s => s.TYPE == (byte)SMBiosRecordType.Cpu))
			{
				var enumerator = smbios.FIELD.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var recordField = (GET_HOST_DATASMBIOS_RECORDFIELD)enumerator.Current;
					// A processor is counted for each Speed field in a type 4 record that is not
					// "0 MHz"; that exact text marks an empty socket, so any other spelling of
					// zero is counted.
					if (recordField.NAME == Speed && recordField.VALUE != ZeroMHz)
					{
						cpuCount++;
					}
				}
			}

			return cpuCount;
		}
		#endregion
	}
}
