/*
 * Lists the EC2 images visible to the given client and turns each machine image into a repository
 * Image. Execute sends one unfiltered DescribeImages call, keeps only machine-type images, and
 * copies their fields, mapping empty strings to null. Result receives a deferred query rather than
 * a list, so the trace line's Count() and every later enumeration rebuild the Image objects from
 * the same response.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Activities;
using WellaNor.Repository.Tracking;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonCollectImagesDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectImages), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonCollectImages : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        public OutArgument<IEnumerable<Image>> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));

            AmazonEC2 ec2 = Client.Get(context);
            DescribeImagesRequest request = new DescribeImagesRequest();

            DescribeImagesResponse response = ec2.DescribeImages(request);

            // Not materialized: IsMachine, IsPublic and GetStringOrNull run again on each
            // enumeration of Result, and each enumeration yields new Image instances.
            IEnumerable<Image> images = from image in response.DescribeImagesResult.Image
                                        where IsMachine(image)
                                        select new Image
                                        {
                                            // Optional text fields go through GetStringOrNull, so
                                            // an empty value is stored as null. ImageId is copied
                                            // as is.
                                            ArchitectureName = GetStringOrNull(image.Architecture),
                                            PlatformName = GetStringOrNull(image.Platform),
                                            Description = GetStringOrNull(image.Description),
                                            AmazonImageId = image.ImageId,
                                            IsPublic = IsPublic(image),
                                            AmazonKernelId = GetStringOrNull(image.KernelId),
                                            Location = GetStringOrNull(image.ImageLocation),
                                            Name = GetStringOrNull(image.Name),
                                            OwnerAlias = GetStringOrNull(image.ImageOwnerAlias),
                                            AmazonOwnerId = GetStringOrNull(image.OwnerId),
                                            AmazonRamdiskId = GetStringOrNull(image.RamdiskId),
                                            RootDeviceName = GetStringOrNull(image.RootDeviceName),
                                            RootDeviceType = GetStringOrNull(image.RootDeviceType),
                                            ImageState = GetStringOrNull(image.ImageState),
                                            ImageType = GetStringOrNull(image.ImageType),
                                        };
            Result.Set(context, images);

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, GetType().Name, images.Count()));
        }

        private bool IsPublic(Amazon.EC2.Model.Image image)
        {
            // The value is upper-cased and trimmed before the comparison, so " public" and
            // "Public" both count as public. Any other value gives false. A null Visibility throws
            // before the comparison.
            return image.Visibility.ToUpperInvariant().Trim() == "PUBLIC";
        }

        private bool IsMachine(Amazon.EC2.Model.Image image)
        {
            // The comparison ignores case but does not trim. Images of any other type are dropped
            // from Result.
            return image.ImageType.ToUpperInvariant() == "MACHINE";
        }

        private string GetStringOrNull(string stringToCheck)
        {
            // For example, "" and null both become null, and "x86_64" is returned unchanged.
            return (String.IsNullOrEmpty(stringToCheck) ? null : stringToCheck);
        }
    }
}
