/*
 * Persists ApprovalPolicy records. ReadInstance copies the policy columns and then turns the
 * XmlConfiguration text into a VrmApprovalConfiguration object. BindParameters sends only the XML
 * text stored on the policy. Insert and update share one stored procedure, while delete and select
 * each have their own. The two public helpers convert between VrmApprovalConfiguration and XML
 * with XmlSerializer, and deserializing falls back to an empty configuration instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class ApprovalPolicyManager : RecordManager<ApprovalPolicy>
    {
        public override void ReadInstance(IDataRecord record, ref ApprovalPolicy policy)
        {
            // The ID is set only when a new object is created, because a reused instance already
            // carries the matching ID.
            if (policy == null || policy.ID != ColumnReader<Guid>.Read(record, "PolicyID"))
            {
                policy = new ApprovalPolicy();
                policy.ID = ColumnReader<Guid>.Read(record, "PolicyID");
            }
            policy.Description = ColumnReader<string>.Read(record, "PolicyDescription");
            policy.Name = ColumnReader<string>.Read(record, "PolicyName");
            policy.EmailOwner = ColumnReader<bool>.Read(record, "EmailOwner");
            // Column and property names differ here: EmailApprover feeds EmailApprovers and
            // GroupAdminApproval feeds UseGroupAdmin. BindParameters maps them back using the same
            // pairs.
            policy.EmailApprovers = ColumnReader<bool>.Read(record, "EmailApprover");
            policy.UseGroupAdmin = ColumnReader<bool>.Read(record, "GroupAdminApproval");
            policy.XmlConfiguration = ColumnReader<string>.Read(record, "XmlConfiguration");
            // ApprovalConfiguration is rebuilt from the XML just read, so after a load it agrees
            // with XmlConfiguration. A null or malformed XML string gives an empty configuration
            // here, not an exception.
            policy.ApprovalConfiguration = DeserializeVrmApprovalConfiguration(policy.XmlConfiguration);
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@PolicyID", ID);
        }

        protected override SqlParameter BindName(string policyName)
        {
            return new SqlParameter("@PolicyName", policyName);
        }

        protected override SqlParameter[] BindParameters(ApprovalPolicy policy)
        {
            SqlParameter[] parameters = new SqlParameter[7];

            parameters[0] = BindId(policy.ID);
            parameters[1] = new SqlParameter("@PolicyName", policy.Name);
            parameters[2] = new SqlParameter("@PolicyDescription", policy.Description);
            parameters[3] = new SqlParameter("@EmailApprover", policy.EmailApprovers);
            parameters[4] = new SqlParameter("@EmailOwner", policy.EmailOwner);
            parameters[5] = new SqlParameter("@GroupAdminApproval", policy.UseGroupAdmin);
            // Only the XML string is written. A caller that changes ApprovalConfiguration must
            // refresh XmlConfiguration first, for example with SerializeVrmApprovalConfiguration,
            // or the old XML is what gets stored.
            parameters[6] = new SqlParameter("@XmlConfiguration", policy.XmlConfiguration);


            return parameters;
        }

        protected override string InsertProcName()
        {
            return "usp_InsertUpdateApprovalPolicy";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateApprovalPolicy";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteApprovalPolicy";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectApprovalPolicy";
        }

        /// <summary>
        /// Serialize instance to a string
        /// </summary>
        /// <param name="configuration">Configuration object</param>
        /// <returns>XML content</returns>
        public string SerializeVrmApprovalConfiguration(VrmApprovalConfiguration configuration)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(VrmApprovalConfiguration));
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, Encoding.ASCII);
            writer.Namespaces = true;
            serializer.Serialize(writer, configuration);
            // GetBuffer returns the stream's whole internal buffer, which can be longer than the
            // data written. Decoding only the first stream.Length bytes keeps unused trailing
            // bytes out of the string.
            string approvalConfigAsString = System.Text.Encoding.ASCII.GetString(stream.GetBuffer(), 0, (int)stream.Length);
            stream.Close();
            return approvalConfigAsString;
        }

        /// <summary>
        /// Deserialize string into a configuration instance
        /// </summary>
        /// <param name="xml">Xml document</param>
        /// <returns>Approval configuration object</returns>
        public VrmApprovalConfiguration DeserializeVrmApprovalConfiguration(string xml)
        {
            VrmApprovalConfiguration approvalConfiguration = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(VrmApprovalConfiguration));

                StringReader sReader = new StringReader(xml);
                XmlTextReader writer = new XmlTextReader(sReader);
                // With XmlResolver set to null, the reader does not fetch external DTDs or
                // entities that the stored XML refers to.
                writer.XmlResolver = null;

                approvalConfiguration = (VrmApprovalConfiguration)serializer.Deserialize(writer);

                writer.Close();
                sReader.Close();

                // if the vrm group is null, set it to empty
                if (approvalConfiguration.VrmGroup == null)
                {
                    approvalConfiguration.VrmGroup = new Guid[0];
                }

            }
            catch
            {
                // Every failure ends up here, including null input, bad XML, or a root element
                // that does not match. Callers therefore always get a non-null configuration with
                // an empty VrmGroup, and cannot tell a missing configuration from a broken one.
                approvalConfiguration = new VrmApprovalConfiguration();
                approvalConfiguration.VrmGroup = new Guid[0];
            }
            
            return approvalConfiguration;
        }
    }
}
