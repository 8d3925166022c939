using System.Net;

namespace WellaNor.Vrm.Agent.Common.Model
{
    /// <summary>
    /// The WIM image the guest agent applies: ImageName in folder ImagePath, image ImageIndex, onto
    /// drive ImageLetter. With a user name in NetworkCredentials the folder is a share, mapped to
    /// MappedDriveLetter first. Letters have no colon.
    /// </summary>
    public class GuestImage
    {
        public GuestImage()
        {
            NetworkCredentials = new NetworkCredential();
        }

        public string ImagePath { get; set; }

        public string ImageName { get; set; }

        public int ImageIndex { get; set; }

        public string ImageLetter { get; set; }

        public string MappedDriveLetter { get; set; }

        public NetworkCredential NetworkCredentials { get; set; }
    }
}
