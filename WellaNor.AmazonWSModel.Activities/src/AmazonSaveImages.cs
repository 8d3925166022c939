/*
 * Synchronizes the image records stored for one region with an incoming image list.
 * ExecuteSerialized caches all stored images and loads the region's image links. It then walks the
 * input in batches and calls AddOrUpdateImage on each entry, which adds a new image or copies
 * fields onto the stored match, then makes sure the region links to it. Every incoming
 * AmazonImageId is collected along the way. That lets RemoveDeletedImages, which must run after
 * all batches, unlink region images missing from the input and delete any image left with no
 * region.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Image = WellaNor.AmazonWSModel.Image;
    using Region = WellaNor.AmazonWSModel.Region;
    using System.Globalization;
    using System.Linq;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    [CdkVisible(false)]
    [Designer(typeof(AmazonSaveImagesDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveImages), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonSaveImages : CodeActivity
    {
        /// <summary>
        /// Number of input images handled before each SaveChanges: 450 images give batches of 200,
        /// 200 and 50, so three saves happen before the removal pass.
        /// </summary>
        private const int BATCHSIZE = 200;
        private AmazonWSModelEntities dataContext;
        /// <summary>
        /// Every image in the context's Images set, not only this region's, so an image already
        /// stored for another region is updated and linked rather than added a second time.
        /// </summary>
        private List<Image> existingImages;
        /// <summary>
        /// AmazonImageId of each input image, filled by AddOrUpdateImage and read by
        /// RemoveDeletedImages to find region images that are no longer reported.
        /// </summary>
        private List<string> imageIds;
        /// <summary>
        /// Region of the current run; its Images collection is loaded before any batch runs.
        /// </summary>
        private Region region;
        // The fields above hold per-run state, so runs that share this activity are serialized.
        private readonly object syncRoot = new object();

        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<Region> AmazonRegion
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<IEnumerable<Image>> Images
        {
            get;
            set;
        }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            // region.Name is read in the trace right below, so a null region fails before any data
            // is touched.
            region = this.AmazonRegion.Get(context);

            Logs.WriteTrace(
                   string.Format(
                       CultureInfo.InvariantCulture,
                       AmazonStrings.TraceSaveActivityStart,
                       this.GetType().Name,
                       region.Name));

            this.dataContext = this.DataContext.Get(context);
            // Counted once up front; each batch reads the argument again and slices it with Skip
            // and Take against this count.
            int startCount = this.Images.Get(context).Count();
            int soFar = 0;

            // cache our existing Images
            this.existingImages = this.dataContext.Images.ToList();
            this.imageIds = new List<string>();

            // cache our region images references
            dataContext.LoadProperty(region, r => r.Images);

            // A do-while runs at least once, so an empty input still does one empty batch and one
            // SaveChanges; the loop then ends because startCount and soFar are both zero.
            do
            {
                // The last batch takes the remainder: with 450 images and soFar at 400,
                // Math.Min(50, 200) gives 50.
                int images = Math.Min(startCount - soFar, BATCHSIZE);
                List<Image> iter = this.Images.Get(context).Skip(soFar).Take(images).ToList();
                foreach (Image image in iter)
                {
                    AddOrUpdateImage(image);
                }

                this.dataContext.SaveChanges();
                soFar += images;
            } 
            while (startCount - soFar != 0);

            // Runs only after every batch, because imageIds must hold every input ID before any
            // region image is judged missing.
            RemoveDeletedImages();

            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityEnd,
                    this.GetType().Name));
        }

        private void AddOrUpdateImage(Image image)
        {
            // Recorded before the lookup, so new and existing images both count as present for
            // RemoveDeletedImages.
            this.imageIds.Add(image.AmazonImageId);
            Image existingImage = this.existingImages
                .Where(i => i.AmazonImageId == image.AmazonImageId)
                .FirstOrDefault();

            if (existingImage == null)
            {
                // A new image is added to the context and tagged with this region's name before it
                // is linked.
                this.dataContext.AddToImages(image);
                image.RegionName = this.region.Name;
                EnsureRegionIsConnectedToImage(image);
            }
            else
            {
                UpdateExistingImage(existingImage, image);
                EnsureRegionIsConnectedToImage(existingImage);
            }
        }

        private void EnsureRegionIsConnectedToImage(Image image)
        {
            // Matching is by AmazonImageId rather than by reference, since the region's loaded
            // collection holds stored instances while a new image is the input instance.
            if (region.Images.Where(i => i.AmazonImageId == image.AmazonImageId).Count() == 0)
            {
                // The in-memory collection is updated along with the context link, so later checks
                // in this run find the link.
                region.Images.Add(image);
                dataContext.AddLink(region, a => a.Images, image);
                dataContext.UpdateObject(region);
            }
        }

        private void UpdateExistingImage(Image existingImage, Image image)
        {
            // Each setter that raises PropertyChanged then flags the stored image for update
            // through the handler below.
            existingImage.PropertyChanged += this.PropertyChanged;
            existingImage.Description = image.Description;
            existingImage.IsPublic = image.IsPublic;
            existingImage.AmazonKernelId = image.AmazonKernelId;
            existingImage.Location = image.Location;
            existingImage.Name = image.Name;
            existingImage.OwnerAlias = image.OwnerAlias;
            existingImage.AmazonOwnerId = image.AmazonOwnerId;
            existingImage.AmazonRamdiskId = image.AmazonRamdiskId;
            existingImage.RootDeviceName = image.RootDeviceName;
            existingImage.RootDeviceType = image.RootDeviceType;
            existingImage.ImageState = image.ImageState;
            existingImage.ImageType = image.ImageType;
        }

        /// <summary>
        /// Handler for stored images' PropertyChanged events: marks the sender as updated in the
        /// shared data context so the batch save writes it.
        /// </summary>
        private void PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            this.dataContext.UpdateObject(o);
        }

        private void RemoveDeletedImages()
        {
            // Copied to a list because the loop can remove images from the region's collection,
            // and removing while enumerating region.Images directly would break the loop.
            List<Image> images = region.Images.ToList();
            foreach (Image image in images)
            {
                // Only region images whose ID was absent from every input batch are processed.
                if (!this.imageIds.Contains(image.AmazonImageId))
                {
                    // Regions are loaded only when the in-memory collection is empty; a populated
                    // collection is used as it stands.
                    if (image.Regions.Count() == 0)
                    {
                        dataContext.LoadProperty(image, i => i.Regions);
                    }

                    // Remove the link to this region only; other regions keep theirs
                    List<Region> imageRegions = image.Regions.Where(r => r.Id == this.region.Id).ToList();
                    foreach (var imageRegion in imageRegions)
                    {
                        // The link is dropped in the context and from both sides of the in-memory
                        // relation, so the Count check below sees only the image's remaining
                        // regions.
                        dataContext.DeleteLink(image, i => i.Regions, imageRegion);
                        image.Regions.Remove(imageRegion);
                        imageRegion.Images.Remove(image);
                    }

                    // An image still linked to another region is kept; only an image left with no
                    // region is deleted.
                    if (image.Regions.Count() == 0)
                    {
                        dataContext.LoadProperty(image, i => i.CloudBlueprints);

                        // Remove all of the links that reference this image
                        foreach (AmazonVirtualMachineTemplate template in image.CloudBlueprints)
                        {
                            dataContext.DeleteLink(image, i => i.CloudBlueprints, template);
                        }

                        // Deleted only after its blueprint links are removed above.
                        dataContext.DeleteObject(image);
                    }
                }
            }

            // One save commits every unlink and deletion made in this pass.
            dataContext.SaveChanges();
        }
    }
}
