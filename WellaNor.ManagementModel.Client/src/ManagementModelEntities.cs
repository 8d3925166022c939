using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using WellaNor.Common.Utils;
using WellaNor.ManagementModel.Common.Requests;
using WellaNor.ManagementModel.Common.Shim;

namespace WellaNor.ManagementModel
{
    /// <summary>
    /// The service operations of the management model service (ManagementModelOperations on the server):
    /// each posts its request serialized with SerializeUtils and reads the result serialized the same way.
    /// </summary>
    public partial class ManagementModelEntities
    {
        /// <summary>
        /// Chooses a reservation (and storage) for the machine; the returned request carries the choice.
        /// </summary>
        public AllocateRequest AllocateReservationRequest(AllocateRequest request)
        {
            return this.InvokeOperation<AllocateRequest>("AllocateReservationRequest", request);
        }

        /// <summary>
        /// Submits a request for a machine from a blueprint; returns the new machine's id.
        /// </summary>
        public Guid SubmitVirtualMachineRequest(Guid templateId, Guid groupId, string requestingUser, string owner, string reason, List<NameValue> properties)
        {
            return this.InvokeOperation<Guid>(
                "SubmitVirtualMachineRequest",
                new MachineRequest { TemplateId = templateId, GroupId = groupId, RequestingUser = requestingUser, Owner = owner, Reason = reason, Properties = properties });
        }

        /// <summary>
        /// Raises an event on a machine's workflow; returns the id of the workflow operation created for it.
        /// </summary>
        public int FireVirtualMachineEvent(Guid virtualMachineId, string eventName, string requestingUser)
        {
            return this.InvokeOperation<int>(
                "FireVirtualMachineEvent",
                new MachineEventRequest { VirtualMachineId = virtualMachineId, EventName = eventName, RequestingUser = requestingUser });
        }

        /// <summary>
        /// Asks whether the licence covers the blueprint's machines.
        /// </summary>
        public bool CheckTemplateIsLicensedRequest(Guid templateId)
        {
            return this.InvokeOperation<bool>("CheckTemplateIsLicensedRequest", templateId);
        }

        /// <summary>
        /// Asks whether the licence quota of the unit still has room.
        /// </summary>
        public bool CheckLicenseQuotaRequest(byte licenseUnit)
        {
            return this.InvokeOperation<bool>("CheckLicenseQuotaRequest", licenseUnit);
        }

        /// <summary>
        /// Has the service look the key up; returns it with its edition, unit, expiry and quantity filled in.
        /// </summary>
        public LicenseKey ValidateLicenseKeyRequest(LicenseKey licenseKey)
        {
            return this.InvokeOperation<LicenseKey>("ValidateLicenseKeyRequest", licenseKey);
        }

        /// <summary>
        /// Posts the request to the operation at {service root}/{operation}, with the context's credentials
        /// and headers. The service returns the serialized result as the text of one XML element.
        /// </summary>
        private T InvokeOperation<T>(string operation, object request)
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(new Uri(this.BaseUri.AbsoluteUri.TrimEnd('/') + "/" + operation));
            webRequest.Method = "POST";
            webRequest.ContentType = "application/json";
            webRequest.Accept = "application/xml";
            webRequest.Credentials = this.Credentials;
            if (!string.IsNullOrEmpty(this.OnBehalfOfUser))
            {
                webRequest.Headers[OnBehalfOfUserHeader] = this.OnBehalfOfUser;
            }

            if (this.TaskNames.Count > 0)
            {
                webRequest.Headers[TasksHeader] = string.Join("|", this.TaskNames);
            }

            var body = Encoding.UTF8.GetBytes(SerializeUtils.SerializeEntity(request));
            using (var stream = webRequest.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }

            using (var response = webRequest.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return SerializeUtils.DeserializeEntity<T>(XElement.Parse(reader.ReadToEnd()).Value);
            }
        }
    }
}
