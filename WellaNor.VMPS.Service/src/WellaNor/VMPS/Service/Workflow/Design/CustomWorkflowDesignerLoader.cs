/*
 * Feeds an activity tree already in memory into a design surface without any file: loading adds
 * each activity in the tree to the designer host container, flushing does nothing, and file
 * readers and writers are unsupported. Errors raised while adding activities or reported at the
 * end of loading are kept in ProcessingException rather than thrown, so the caller checks it after
 * using the surface.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.ComponentModel;

namespace WellaNor.VMPS.Service.Workflow.Design
{
    public class CustomWorkflowDesignerLoader : WorkflowDesignerLoader
    {
        private readonly Activity _rootActivity;
        private Exception _processingException = null;

        public CustomWorkflowDesignerLoader(Activity rootActivity)
        {
            _rootActivity = rootActivity;
        }

        public Exception ProcessingException
        {
            get { return this._processingException; }
        }

        public override string FileName
        {
            get
            {
                return string.Empty;
            }
        }

        public override TextReader GetFileReader(string filePath)
        {
            throw new NotSupportedException();
        }

        public override TextWriter GetFileWriter(string filePath)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Each activity is added under its QualifiedName; a failing add is recorded and the loop
        /// continues, so the last failure is the one kept.
        /// </summary>
        protected override void PerformLoad(IDesignerSerializationManager serializationManager)
        {
            base.PerformLoad(serializationManager);

            IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
            foreach (Activity a in GetAllActivities(this._rootActivity))
            {
                try
                {
                    host.Container.Add(a, a.QualifiedName);
                }
                catch (Exception ex)
                {
                    this._processingException = ex;
                }
            }
        }
        /// <summary>
        /// Left empty so the designer never writes back to the activity tree.
        /// </summary>
        protected override void PerformFlush(IDesignerSerializationManager serializationManager)
        {
            //Rewrite this method (undo the base behavior). Changes will be lost.
        }

        /// <summary>
        /// On a failed load with errors, only the first error is kept and the base end-load step is
        /// skipped.
        /// </summary>
        protected override void OnEndLoad(bool successful, ICollection errors)
        {
            if (!successful && errors != null && errors.Count > 0)
            {
                foreach (Exception ex in errors)
                {
                    this._processingException = ex;
                    break;
                }
            }
            else
            {
                base.OnEndLoad(successful, errors);
            }
        }

        /// <summary>
        /// Breadth-first walk: the list grows while the loop indexes it, so appended children are
        /// visited in turn. A root with children A and B, where A holds C, gives root, A, B, C.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Activity> GetAllActivities(Activity root)
        {
            var wfActivities = new System.Collections.Generic.List<Activity>() { root };

            int i;
            for (i = 0; i < wfActivities.Count; i++)
            {
                CompositeActivity ca = wfActivities[i] as CompositeActivity;

                if (ca != null)
                {
                    wfActivities.AddRange(ca.Activities);
                }
            }

            return wfActivities;
        }
    }
}
