/*
 * Picks the key pair a virtual machine should use in a region, and creates a new key pair row when
 * the selection calls for one. Execute first loads the machine's template and host reservation,
 * the region's key pairs, and the matching Amazon host reservation and template rows. It stores
 * them in instance fields, and GetRequestedKeyPair and its helpers read them from there. The host
 * reservation's selection decides, and the template's selection is consulted only when the
 * reservation says UseVirtualMachineSetting. Because the helpers share those fields, the whole run
 * holds a lock on syncRoot.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Region = WellaNor.AmazonWSModel.Region;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using WellaNor;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.AmazonWSModel.Client;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    [Designer(typeof(AmazonGetKeyPairDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonGetKeyPair), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonGetKeyPair : CodeActivity
    {
        /// <summary>
        /// Its host reservation and template supply the IDs used to find the Amazon rows, and its
        /// name appears in the start trace.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Limits the candidate key pairs to this region, and is the region that newly created key
        /// pairs are added to.
        /// </summary>
        [RequiredArgument]
        public InArgument<Region> Region { get; set; }

        /// <summary>
        /// Holds the key pairs, Amazon host reservations and Amazon templates, and receives and
        /// saves any new key pair.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> AmazonDataContext { get; set; }

        /// <summary>
        /// Used only to load the machine's template, host reservation and provisioning group.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Either an existing key pair that passed ValidateKeyPair, or a new row flagged
        /// IsBeingCreated.
        /// </summary>
        public OutArgument<KeyPair> KeyPair { get; set; }

        /// <summary>
        /// This field and the ones below are overwritten at the start of each Execute and are only
        /// meaningful while that run holds the lock.
        /// </summary>
        private ManagementModelEntities dataContext;

        private AmazonWSModelEntities amazonDataContext;

        private Region region;

        private VirtualMachine virtualMachine;

        private List<KeyPair> keyPairs;

        private AmazonHostReservation amazonHostReservation;

        private AmazonVirtualMachineTemplate amazonVirtualMachineTemplate;

        /// <summary>
        /// Guards the shared fields above for the duration of one Execute.
        /// </summary>
        private readonly object syncRoot = new object();

        /// <summary>
        /// Caches the inputs and the looked-up rows in fields that the private helpers read. Runs
        /// are serialized so that two contexts sharing one instance do not overwrite those fields.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.virtualMachine = this.VirtualMachine.Get(context);
                Logs.WriteTrace(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        AmazonStrings.TraceGetKeyPairActivityStart,
                        this.GetType().Name,
                        this.virtualMachine.VirtualMachineName));
                this.amazonDataContext = this.AmazonDataContext.Get(context);
                this.dataContext = this.DataContext.Get(context);
                this.region = this.Region.Get(context);
                // Loading these two properties lets the queries below read HostReservationID and
                // VirtualMachineTemplateID from the machine.
                this.dataContext.LoadProperty(this.virtualMachine, v => v.VirtualMachineTemplate);
                this.dataContext.LoadProperty(this.virtualMachine, v => v.HostReservation);
                // The region's key pairs are loaded once, so the per-group search runs over this
                // in-memory list.
                this.keyPairs = this.amazonDataContext.KeyPairs
                               .Where(k => k.Region.Id == this.region.Id)
                               .ToList();
                // Expand brings the reservation's KeyPair along for GetSpecificKeyPair. First
                // throws when no Amazon reservation row exists for the host reservation.
                this.amazonHostReservation = this.amazonDataContext.AmazonHostReservations
                                             .Expand(r => r.KeyPair)
                                             .Where(r => r.HostReservationId == this.virtualMachine.HostReservation.HostReservationID)
                                             .First();
                // First throws when the template has no Amazon template row.
                this.amazonVirtualMachineTemplate = this.amazonDataContext.AmazonVirtualMachineTemplates
                                                    .Where(t => t.VirtualMachineTemplateId == this.virtualMachine.VirtualMachineTemplate.VirtualMachineTemplateID)
                                                    .First();
                KeyPair keyPair = this.GetRequestedKeyPair();
                this.KeyPair.Set(context, keyPair);
                Logs.WriteTrace(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        AmazonStrings.TraceActivityEnd,
                        this.GetType().Name));
            }
        }

        private KeyPair GetRequestedKeyPair()
        {
            KeyPair keyPair = new KeyPair();
            // Selections are stored as enum member names and compared as strings. The reservation
            // is checked first, and UseVirtualMachineSetting hands the choice to the template.
            if (this.amazonHostReservation.KeyPairSelection.Equals(Enum.GetName(typeof(KeyPairSelection), KeyPairSelection.UseVirtualMachineSetting)))
            {
                // Neither the reservation nor the template names a concrete choice, so no key pair
                // can be chosen.
                if (this.amazonVirtualMachineTemplate.KeyPairSelection.Equals(Enum.GetName(typeof(KeyPairSelection), KeyPairSelection.UseVirtualMachineSetting)))
                {
                    throw new ArgumentException(AmazonStrings.KeyPairNotSpecified);
                }
                else if (this.amazonVirtualMachineTemplate.KeyPairSelection.Equals(Enum.GetName(typeof(KeyPairSelection), KeyPairSelection.SpecificKeyPairPerMachine)))
                {
                    // A template asking for per-machine selection always gets a newly created key
                    // pair.
                    keyPair = this.GetKeyPairPerMachine();
                }
                else if (this.amazonVirtualMachineTemplate.KeyPairSelection.Equals(Enum.GetName(typeof(KeyPairSelection), KeyPairSelection.SpecificKeyPairPerProvisioningGroup)))
                {
                    // A template asking for per-group selection reuses or creates the provisioning
                    // group's key pair.
                    keyPair = this.GetKeyPairPerProvisioningGroup();
                }
                else
                {
                    // The template branch has no SpecificKeyPair case, so a template set to
                    // SpecificKeyPair also ends up here.
                    throw new ArgumentException(AmazonStrings.KeyPairSelectionInvalid);
                }
            }
            else if (this.amazonHostReservation.KeyPairSelection.Equals(Enum.GetName(typeof(KeyPairSelection), KeyPairSelection.SpecificKeyPairPerMachine)))
            {
                // A reservation asking for per-machine selection always gets a newly created key
                // pair.
                keyPair = this.GetKeyPairPerMachine();
            }
            else if (this.amazonHostReservation.KeyPairSelection.Equals(Enum.GetName(typeof(KeyPairSelection), KeyPairSelection.SpecificKeyPairPerProvisioningGroup)))
            {
                // A reservation asking for per-group selection reuses or creates the provisioning
                // group's key pair.
                keyPair = this.GetKeyPairPerProvisioningGroup();
            }
            else if (this.amazonHostReservation.KeyPairSelection.Equals(Enum.GetName(typeof(KeyPairSelection), KeyPairSelection.SpecificKeyPair)))
            {
                // SpecificKeyPair is honoured only when it is set on the reservation.
                keyPair = this.GetSpecificKeyPair();
            }
            else
            {
                // Any other stored name ends up here.
                throw new ArgumentException(AmazonStrings.KeyPairSelectionInvalid);
            }

            return keyPair;
        }

        /// <summary>
        /// Loads the provisioning group, then searches the cached region key pairs for the first
        /// non-deleted pair with that group id. A found pair must pass ValidateKeyPair, so a match
        /// whose SecretKey is still null throws instead of being reused. When no pair matches, a
        /// new one is created.
        /// </summary>
        private KeyPair GetKeyPairPerProvisioningGroup()
        {
            this.dataContext.LoadProperty(this.virtualMachine.HostReservation, v => v.ProvisioningGroup);
            KeyPair keyPair = this.keyPairs
                              .Where(k =>
                              {
                                  return k.ProvisioningGroupId != null && k.ProvisioningGroupId == this.virtualMachine.HostReservation.ProvisioningGroup.GroupID && k.IsDeleted == false;
                              })
                              .FirstOrDefault();
            if (keyPair == null)
            {
                // The new pair is named with the group id's ToString() text and stays flagged
                // IsBeingCreated, without a SecretKey.
                keyPair = new KeyPair
                          {
                              IsBeingCreated = true,
                              Name = this.virtualMachine.HostReservation.ProvisioningGroup.GroupID.ToString(),
                              ProvisioningGroupId = this.virtualMachine.HostReservation.ProvisioningGroup.GroupID
                          };
                // The pair is added under the region and saved before it is returned, so the row
                // exists when later activities use it.
                this.amazonDataContext.AddKeyPair(this.region, keyPair);
                this.amazonDataContext.SaveChanges();
                return keyPair;
            }

            this.ValidateKeyPair(keyPair);
            return keyPair;
        }

        /// <summary>
        /// Does no lookup. Each call adds and saves a new key pair named with the machine id's
        /// ToString() text.
        /// </summary>
        private KeyPair GetKeyPairPerMachine()
        {
            KeyPair keyPair = new KeyPair
                      {
                          IsBeingCreated = true,
                          Name = this.virtualMachine.VirtualMachineID.ToString(),
                          VirtualMachineId = this.virtualMachine.VirtualMachineID
                      };
            this.amazonDataContext.AddKeyPair(this.region, keyPair);
            this.amazonDataContext.SaveChanges();
            return keyPair;
        }

        /// <summary>
        /// Uses the key pair expanded with the Amazon host reservation. It throws if the
        /// reservation has none or the pair is unusable.
        /// </summary>
        private KeyPair GetSpecificKeyPair()
        {
            this.ValidateKeyPair(this.amazonHostReservation.KeyPair);
            return this.amazonHostReservation.KeyPair;
        }

        /// <summary>
        /// Rejects a missing key pair, one without a SecretKey, and one being deleted or already
        /// deleted, all with the same KeyPairSelectionInvalid message.
        /// </summary>
        private void ValidateKeyPair(KeyPair keyPair)
        {
            if (keyPair == null || keyPair.SecretKey == null || keyPair.IsBeingDeleted || keyPair.IsDeleted)
            {
                throw new ArgumentException(AmazonStrings.KeyPairSelectionInvalid);
            }
        }
    }
}
