using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Reads the guest agent's build plan (disks, image, local group members) from a work item,
    /// keeps work items in a cache file across the guest's restart, and reads the machine's UUID.
    /// </summary>
    public static class CommonUtilities
    {
        public const string DefaultDomainProperty = "Infrastructure.Admin.DefaultDomain";

        private static string Letter(PropertyBagHelper properties, string key)
        {
            return properties.GetPropertyValue(key).TrimEnd(':').ToUpperInvariant();
        }

        /// <summary>
        /// A disk per VirtualMachine.DiskN.Size, N counted up from 0 to the first missing one, with
        /// its VirtualMachine.DiskN.Letter, .Label and .FileSystem (NTFS when not given).
        /// </summary>
        public static List<GuestDisk> GenerateGuestAgentDisks(WorkItem workitem)
        {
            var properties = new PropertyBagHelper(workitem, null);
            var disks = new List<GuestDisk>();
            for (uint n = 0; properties.KeyExists(PropertyBagKeys.FormDiskSizeKey((int)n)); n++)
            {
                string key = string.Format("VirtualMachine.Disk{0}.", n);
                string filesystem = properties.GetPropertyValue(key + "FileSystem");
                disks.Add(new GuestDisk
                {
                    ID = n,
                    DriveLetter = Letter(properties, key + "Letter"),
                    Label = properties.GetPropertyValue(key + "Label"),
                    Filesystem = filesystem.Length == 0 ? "NTFS" : filesystem
                });
            }

            return disks;
        }

        /// <summary>
        /// From Image.WIM.Path, .Name, .Index (1 when not given) and .Letter, and for a share
        /// Image.Network.User, .Password, .Domain and .Letter.
        /// </summary>
        public static GuestImage GenerateGuestImage(WorkItem workitem)
        {
            var properties = new PropertyBagHelper(workitem, null);
            var image = new GuestImage
            {
                ImagePath = properties.GetPropertyValue("Image.WIM.Path"),
                ImageName = properties.GetPropertyValue("Image.WIM.Name"),
                ImageIndex = properties.GetPropertyIntOrDefault("Image.WIM.Index", 1),
                ImageLetter = Letter(properties, "Image.WIM.Letter"),
                MappedDriveLetter = Letter(properties, "Image.Network.Letter")
            };
            image.NetworkCredentials.UserName = properties.GetPropertyValue("Image.Network.User");
            image.NetworkCredentials.Password = properties.GetPropertyValue("Image.Network.Password");
            image.NetworkCredentials.Domain = properties.GetPropertyValue("Image.Network.Domain");
            return image;
        }

        /// <summary>
        /// "DOMAIN\name" gives its two parts; a bare name gets the default domain
        /// (Infrastructure.Admin.DefaultDomain), empty when there is none.
        /// </summary>
        public static GuestUser GetUserDomain(string userName, PropertyBagHelper properties)
        {
            int slash = userName.IndexOf('\\');
            return slash < 0
                ? new GuestUser { UserName = userName, Domain = properties.GetPropertyValue(DefaultDomainProperty) }
                : new GuestUser { UserName = userName.Substring(slash + 1), Domain = userName.Substring(0, slash) };
        }

        /// <summary>
        /// The members of each local group from the properties "Users.&lt;group&gt;.&lt;n&gt;",
        /// keyed by group.
        /// </summary>
        public static Dictionary<string, List<GuestUser>> GenerateGuestUsers(WorkItem workitem)
        {
            var properties = new PropertyBagHelper(workitem, null);
            return new DottedHeirarchy("users", properties).SectionDictionary.ToDictionary(
                x => x.Key, x => x.Value.Values.Select(user => GetUserDomain(user, properties)).ToList(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes the work item message to the file; false (and traced) when it can't.
        /// </summary>
        public static bool ExportPropertiesToCache(string fileName, WorkItem workitem)
        {
            try
            {
                File.WriteAllText(fileName, WorkitemSerializer.Serialize(workitem));
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceError("Failed to write the work item cache {0}: {1}", fileName, e.Message);
                return false;
            }
        }

        public static bool ImportPropertiesFromCache(string fileName, out WorkItem workitem)
        {
            try
            {
                workitem = WorkitemSerializer.Deserialize(File.ReadAllText(fileName));
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceError("Failed to read the work item cache {0}: {1}", fileName, e.Message);
                workitem = null;
                return false;
            }
        }

        /// <summary>
        /// The machine's SMBIOS UUID; false, with an empty Guid, when it can't be read.
        /// </summary>
        public static bool GetUUID(out Guid uuid)
        {
            uuid = Guid.Empty;
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct"))
                {
                    ManagementObject product = searcher.Get().Cast<ManagementObject>().FirstOrDefault();
                    return product != null && Guid.TryParse((string)product["UUID"], out uuid);
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Failed to read the machine UUID: {0}", e.Message);
                return false;
            }
        }
    }
}
