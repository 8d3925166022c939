/*
 * Imports management endpoints from an uploaded CSV file into the management model. OKButton_Click
 * runs ProcessCSVUpload, which loads interface types, existing endpoint names and URIs, and
 * credentials from the service context, checks the mandatory headers, then validates each record,
 * first mapping older interface type names through the table filled in OnLoad. Valid rows are
 * buffered as CreateManagementEndpoint objects, and the first invalid row ends the import with
 * banner messages, so nothing is saved unless every row passes. After that,
 * CreateManagementEndointEntity adds each endpoint with its controller or host, one SaveChanges
 * commits them all, and the page redirects to the endpoint list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using LumenWorks.Framework.IO.Csv;

namespace WellaNor.Web.VMPSAdmin
{
    // Name: ImportEndpoints.aspx
    // Project: Virtual Machine Provisioning System
    // Role: Supports the behavior of the Import endpoints page. 
    // Primary Class(es): ImportEndpoints
    // Primary Purpose: Provided the ability to import management endpoints from a csv file.
    public partial class ImportEndpoints : VmpsPage
    {
        //Mandatory CSV columns.
        private string[] MandatoryHeaders = new string[] { "InterfaceType", "Address", "Credentials" };

        /// <summary>
        /// Assigned at the start of each upload; CreateManagementEndointEntity uses this field as
        /// well as its parameter, so it must be set before that method runs.
        /// </summary>
        private ManagementModelEntities managementContext;
        /// <summary>
        /// Loaded once per upload so the per-row interface lookup works on an in-memory list
        /// instead of querying for every record.
        /// </summary>
        private List<InterfaceType> supportedInterfaceTypes;

        /// <summary>
        /// Maps legacy interface type names to current InterfaceTypeId values; it is filled in
        /// OnLoad, which runs before the click handler on a postback.
        /// </summary>
        private Dictionary<string, string> InterfaceTypeUpgrade;

        #region Events

        /// <summary>
        /// Rebuilds the upgrade table on every request, since the page keeps no state between
        /// requests.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Supports older saved csv lists
            // where the interface types were named differently
            InterfaceTypeUpgrade = new Dictionary<string, string>();
            // Keys are matched with the dictionary's default case-sensitive comparer, unlike the
            // case-insensitive interface type match later on.
            InterfaceTypeUpgrade.Add("HPIloStandalone", "HpIlo");
            InterfaceTypeUpgrade.Add("EC2", "AmazonEC2");
            InterfaceTypeUpgrade.Add("DellIdracStandalone", "DellIdrac");
            InterfaceTypeUpgrade.Add("CiscoUCSM", "CiscoUcs");
        }


        //handle import clicked.
        protected void OKButton_Click(object sender, EventArgs e)
        {
            // Redirects only on full success; on false the page re-renders showing the banner
            // warnings.
            if (this.ProcessCSVUpload())
            {
                Response.Redirect("~/VMPSAdmin/ViewEndpoints.aspx");
            }
        }

        //Process the uploaded file and display results to User.
        private bool ProcessCSVUpload()
        {
            try
            {
                //Get the current management context.
                managementContext = this.Context.GetServiceContext<ManagementModelEntities>();

                // Materialized once so each record's interface type is looked up in memory.
                supportedInterfaceTypes = managementContext.InterfaceTypes.ToList();

                var uploadedFile = this.txtUpload.UploadedFiles[0];

                //Check for valid files
                if (string.IsNullOrEmpty(uploadedFile.FileName) || !uploadedFile.IsValid)
                {
                    // Stops before reading any content when no file name was given or the upload
                    // control marks the file invalid.
                    this.Banner.AddWarning(Resources.Messages.CSVFileIsRequired);
                    return false;
                }

                //Existing Endpoint URI
                var existingNamagementUris = managementContext.ManagementEndpoints.ToList().Select(ep => ep.ManagementUri).ToList();
                // Names are taken from endpoints that already exist, before any row of this file
                // is read.
                var existingManagementNames = managementContext.ManagementEndpoints.ToList().Select(ep => ep.ManagementEndpointName).ToList();
                //Current credentials.
                var existingCredentials = managementContext.ConnectionCredentials.ToList();

                List<CreateManagementEndpoint> importMEs = new List<CreateManagementEndpoint>();

                //Validate the CSV file. 
                using (var stream = uploadedFile.FileContent)
                {
                    // Initialize the stream to the beginning of the file
                    stream.Seek(0, SeekOrigin.Begin);
                    // Instantiate the CsvReader with the header row
                    using (var csv = new CsvReader(new StreamReader(stream), true))
                    {
                        // With ReplaceByNull, a short record yields null for its missing trailing
                        // fields instead of throwing, which is why the checks below test for null.
                        csv.MissingFieldAction = MissingFieldAction.ReplaceByNull;

                        //Fetch Current field count and Headers.
                        var fieldCount = csv.FieldCount;
                        // The constructor's true argument makes the first line the header row, so
                        // these are the column names.
                        var headers = csv.GetFieldHeaders();
                        //Fetch a list of the mandatory fields matching the user specified headers. 
                        var requiredHeaders = headers.Intersect(MandatoryHeaders);
                        //Ensure we have the requried headers.
                        if (requiredHeaders.Count() != MandatoryHeaders.Count())
                        {
                            // Intersect returns distinct names, so the count equals three only
                            // when all mandatory columns are present; extra columns are allowed.
                            // For headers InterfaceType, Address, Name the count is two and this
                            // warning fires.
                            this.Banner.AddWarning(string.Format(Resources.Messages.InvalidCSVHeaderWarning, headers.Count(), string.Join(", ", MandatoryHeaders)));
                            this.Banner.AddInfo(string.Format(Resources.Messages.CSVParsedHeader, string.Join(", ", headers)));
                            return false;
                        }

                        //Get records until done. 
                        while (csv.ReadNextRecord())
                        {
                            // Collects every problem in a row, so all of its warnings appear
                            // before the import stops.
                            var error = false;
                            // A copy of the raw fields, used only to echo the bad record back to
                            // the user.
                            var record = new string[csv.FieldCount];
                            csv.CopyCurrentRecordTo(record);

                            InterfaceType interfaceType = null;
                            //Validate the management interface.
                            var interfaceTypeString = csv["InterfaceType"];
                            if (interfaceTypeString == null)
                            {
                                this.Banner.AddWarning(string.Format(Resources.Messages.InvalidInterface, Resources.Messages.Missing));
                                error = true;
                            }
                            else
                            {
                                // take care of older csv saves which don't have matching names
                                // to the interface types        
                                if (this.InterfaceTypeUpgrade.ContainsKey(interfaceTypeString))
                                {
                                    // For example, an old value "EC2" becomes "AmazonEC2" before
                                    // it is matched.
                                    interfaceTypeString = this.InterfaceTypeUpgrade[interfaceTypeString];
                                }

                                // Case-insensitive, so "hpilo" still matches the type "HpIlo".
                                interfaceType = this.supportedInterfaceTypes.FirstOrDefault(it => string.Equals(it.InterfaceTypeId, interfaceTypeString, StringComparison.InvariantCultureIgnoreCase));
                                if (interfaceType == null)
                                {
                                    this.Banner.AddWarning(string.Format(Resources.Messages.InvalidInterface, interfaceTypeString));
                                    error = true;
                                }
                            }

                            // When the interface type is unknown, the remaining fields are not
                            // checked, so that row shows only the interface warning.
                            if (interfaceType != null)
                            {
                                var address = csv["Address"];

                                // Host-type endpoints may leave Address blank, and it is stored as
                                // an empty string; every other type needs an address that parses
                                // as a relative or absolute URI.
                                if ((interfaceType.EndpointType == (short)EndpointTypeT.Host) && string.IsNullOrEmpty(address))
                                {
                                    address = string.Empty;
                                }
                                else
                                {
                                    Uri addressUri = null;
                                    //Validate Midpoint Address and Credentials.
                                    if (address == null || !Uri.TryCreate(address, UriKind.RelativeOrAbsolute, out addressUri))
                                    {
                                        // A missing field is shown with the "missing" text instead
                                        // of a null value.
                                        this.Banner.AddWarning(string.Format(Resources.Messages.InvalidAddress, address ?? Resources.Messages.Missing));
                                        error = true;
                                    }
                                }

                                //capture the addresses to check for duplicates
                                existingNamagementUris.Add(address);

                                // The credential name must match an existing ConnectionCredential,
                                // compared case-insensitively; the matched entity, not the name,
                                // is carried forward.
                                var credentials = csv["Credentials"];
                                ConnectionCredential credential = null;
                                if (credentials == null)
                                {
                                    this.Banner.AddWarning(string.Format(Resources.Messages.InvalidCredentials, Resources.Messages.Missing));
                                    error = true;
                                }
                                else if ((credential = existingCredentials.Find((cr) => string.Compare(cr.CredentialName, credentials, true) == 0)) == null)
                                {
                                    this.Banner.AddWarning(string.Format(Resources.Messages.CredentialsNotFound, credentials));
                                    error = true;
                                }

                                var name = string.IsNullOrEmpty(GetOptionalField(csv, headers, "Name")) ? address : GetOptionalField(csv, headers, "Name");
                                // Compared case-insensitively against names of endpoints already
                                // in the model.
                                if (existingManagementNames.Exists((n) => string.Compare(n, name, true) == 0))
                                {
                                    this.Banner.AddWarning(string.Format(Resources.Messages.ImportNameAlreadyInUse, name));
                                    error = true;
                                }

                                // Description and WebUrl default to empty strings when their
                                // columns are absent.
                                var description = GetOptionalField(csv, headers, "Description") ?? string.Empty;
                                var webUrl = GetOptionalField(csv, headers, "WebUrl") ?? string.Empty;

                                // The WebUrl value is validated even for physical controllers,
                                // whose web URL is then replaced by the address.
                                Uri WebUri;
                                if (!Uri.TryCreate(webUrl, UriKind.RelativeOrAbsolute, out WebUri))
                                {
                                    this.Banner.AddWarning(string.Format(Resources.Messages.InvalidWebURL, webUrl));
                                    error = true;
                                }

                                // Physical controllers always use their management address as the
                                // web URL, whatever the WebUrl column holds.
                                if (interfaceType.EndpointType == (short)EndpointTypeT.PhysicalController)
                                {
                                    webUrl = address;
                                }


                                //Create the record.
                                var dataCentre = GetOptionalField(csv, headers, "DataCenter");
                                // DataCenter, Row and Rack stay null when their columns are
                                // absent, unlike Description and WebUrl.
                                var row = GetOptionalField(csv, headers, "Row");
                                var rack = GetOptionalField(csv, headers, "Rack");

                                // Only rows with no errors are buffered; nothing touches the
                                // context until every row has passed.
                                if (!error)
                                {
                                    var entry = new CreateManagementEndpoint()
                                    {
                                        Name = name,
                                        Description = description,
                                        InterfaceType = interfaceType.InterfaceTypeId,
                                        Address = address,
                                        WebUrl = webUrl,
                                        Credentials = credential,
                                        DataCenter = dataCentre,
                                        Row = row,
                                        Rack = rack
                                    };

                                    // Save so we don't have to UPSERT later
                                    importMEs.Add(entry);
                                }
                            }

                            //If we have an error with the fields. display the relevant error. 
                            if (error)
                            {
                                // The reader's record index starts at zero, so adding one numbers
                                // the first data record as 1.
                                this.Banner.AddInfo(string.Format(Resources.Messages.RecordContainedParsedFields, csv.CurrentRecordIndex + 1, string.Join(", ", record)));
                                // The first failing record aborts the whole import; later records
                                // are not checked and nothing is saved.
                                return false;
                            }
                        }
                    }
                }

                foreach (var me in importMEs)
                {
                    // Each buffered row is added to the context here, but nothing is sent until
                    // the single SaveChanges below.
                    this.CreateManagementEndointEntity(this.managementContext, me);
                }
                // Commits all new endpoints, controllers, hosts and links together.
                this.managementContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any exception from reading, parsing, querying or saving is shown as an error
                // banner, and the import reports failure.
                this.Banner.AddError(string.Format(Resources.Messages.ErrorOccurredWhileProcessingCSVFile, ex.Message));
                return false;
            }

            return true;
        }
        #endregion

        #region Helpers

        //Gets the value of the given field if one exists. 
        private string GetOptionalField(CsvReader csv, string[] headers, string field)
        {
            //Look through the headers. if it's found return it, otherwise return null instead of throwing. 
            if (!headers.Contains(field))
            {
                // Returning null for an absent column lets callers tell "no column" apart from an
                // empty value.
                return null;
            }

            // A column that exists but is missing from a short record also yields null, because of
            // the ReplaceByNull setting.
            return csv[field];
        }


        //Creates a ManagementEndpoint object from the providied result fields.        
        private void CreateManagementEndointEntity(ManagementModelEntities context, ImportEndpoints.CreateManagementEndpoint cme)
        {
            //Create Management Endpoint
            var managementEndpoint = new ManagementEndpoint()
            {
                ManagementEndpointID = Guid.NewGuid(),
                InterfaceType = cme.InterfaceType,
                InterfaceTypeInfo = context.InterfaceTypes.Single(it => it.InterfaceTypeId == cme.InterfaceType),
                ManagementEndpointName = cme.Name,
                ManagementEndpointDescription = cme.Description,
                ManagementUri = cme.Address
            };
            // Uses the field rather than the context parameter; both refer to the same object when
            // called from ProcessCSVUpload.
            this.managementContext.AddToManagementEndpoints(managementEndpoint);

            //Physical Controller
            if (managementEndpoint.EndpointTypeT == EndpointTypeT.PhysicalController)
            {
                // Physical controller endpoints get a controller entity that holds the web URL and
                // location fields from the row.
                var controller = new PhysicalController()
                {
                    PhysicalControllerID = Guid.NewGuid(),
                    ManagementWebUri = cme.WebUrl,
                    DataCenter = cme.DataCenter,
                    Row = cme.Row,
                    Rack = cme.Rack
                };
                this.managementContext.AddToPhysicalControllers(controller);
                // The link runs from the endpoint to its controller.
                this.managementContext.SetLink(managementEndpoint, e => e.PhysicalController, controller);
            }
            //Host
            else if (managementEndpoint.EndpointTypeT == EndpointTypeT.Host)
            {
                // Host endpoints get a physical-machine host named after the endpoint.
                var host = new WellaNor.ManagementModel.Host()
                {
                    HostID = Guid.NewGuid(),
                    MachineType = (byte)MachineTypeT.Physical,
                    HostName = managementEndpoint.ManagementEndpointName
                };
                this.managementContext.AddToHosts(host);
                // Here the link runs the other way, from the host to its endpoint.
                this.managementContext.SetLink(host, h => h.ManagementEndpoint, managementEndpoint);
            }
            //Set the management endpoint credentials
            managementEndpoint.Credential = cme.Credentials;
            // Besides setting the property, SetLink records the endpoint-to-credential
            // relationship in the context so it is sent on SaveChanges.
            this.managementContext.SetLink(managementEndpoint, e => e.Credential, cme.Credentials);
        }

        /// <summary>
        /// Holds one validated row between parsing and entity creation, so entities are made only
        /// after the whole file has passed.
        /// </summary>
        internal class CreateManagementEndpoint
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public string InterfaceType { get; set; }
            public string Address { get; set; }
            public string WebUrl { get; set; }
            public string DataCenter { get; set; }
            public string Row { get; set; }
            public string Rack { get; set; }
            /// <summary>
            /// Already resolved to an existing credential entity loaded from the context during
            /// validation.
            /// </summary>
            public ConnectionCredential Credentials { get; set; }

            private List<CustomProperty> properties = new List<CustomProperty>();
        }

        #endregion
    }
}
