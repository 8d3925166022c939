/*
 * Renders an activity tree to an image by loading it into a design surface through
 * CustomWorkflowDesignerLoader and saving the workflow view to a stream. Each render runs on its
 * own STA thread while the caller waits, and at most ten renders run at once. An exception from
 * the worker, including one the loader recorded, is rethrown on the calling thread.
 */
using System;
using System.IO;
using System.Threading;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Drawing.Imaging;
using System.ComponentModel.Design;

namespace WellaNor.VMPS.Service.Workflow.Design
{
    public static class WorkflowImageUtility
    {
        /// <summary>
        /// Limits concurrent renders to ten; callers beyond that block until one finishes.
        /// </summary>
        private static readonly Semaphore _poolSemaphore = new Semaphore(10, 10);

        public static void ExportImage(Activity rootActivity, ImageFormat imageFormat, Stream stream)
        {
            _poolSemaphore.WaitOne();
            try
            {
                Exception workerThreadEx = null;

                // WorkflowView is a Windows Forms control, so rendering runs on a new thread set
                // to STA instead of the caller's thread.
                Thread staThread = new Thread(
                    delegate()
                    {
                        try
                        {
                            CustomWorkflowDesignerLoader l = new CustomWorkflowDesignerLoader(rootActivity);

                            // Forcing a load via the DesignerLoader
                            DesignSurface l2ds = new DesignSurface();
                            l2ds.BeginLoad(l);

                            // Using activities for rendering.
                            WorkflowView view = new WorkflowView(l2ds);

                            DesignerGlyphProvider dgp = new DesignerGlyphProvider();

                            IDesignerGlyphProviderService dgps = l2ds.GetService(typeof(IDesignerGlyphProviderService)) as IDesignerGlyphProviderService;
                            // Registers the glyph provider that adds no glyphs before the image is
                            // saved.
                            dgps.AddGlyphProvider(dgp);

                            view.SaveWorkflowImage(stream, imageFormat);

                            // Loader errors are checked after saving, so the stream may already
                            // hold output when this throws.
                            if (l.ProcessingException != null)
                            {
                                throw l.ProcessingException;
                            }
                        }
                        catch (Exception ex)
                        {
                            workerThreadEx = ex;
                        }

                    }
                );

                staThread.Name = "WorkflowImageUtility STA Worker Thread";
                staThread.SetApartmentState(ApartmentState.STA);
                staThread.Start();
                staThread.Join();

                // Join has returned, so reading the captured exception here is ordered after the
                // worker wrote it.
                if (workerThreadEx != null)
                {
                    throw workerThreadEx;
                }
            }
            finally
            {
                // Released in finally so a failed render does not use up a slot.
                _poolSemaphore.Release();
            }
        }

        /// <summary>
        /// Convenience overload returning the rendered image as a byte array.
        /// </summary>
        public static byte[] ExportImage(Activity rootActivity, ImageFormat imageFormat)
        {
            MemoryStream ms = new MemoryStream();
            ExportImage(rootActivity, imageFormat, ms);
            ms.Position = 0;

            return ms.ToArray();
        }
    }
}
