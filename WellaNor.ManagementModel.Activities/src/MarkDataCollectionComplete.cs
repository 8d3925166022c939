#region Using Directives
using System;
using System.Linq;
using System.Drawing;
using System.Activities;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Activities.Statements;
using System.Activities.Validation;
using System.Activities.Presentation;
using System.Activities.Presentation.Toolbox;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Services;
using System.Activities.Presentation.View;
using System.Activities.Presentation.Validation;
using System.Activities.Hosting;
using System.Diagnostics.CodeAnalysis;

using WellaNor.Repository;
using WellaNor.ManagementModel.Activities.Presentation;

#endregion
namespace WellaNor.ManagementModel.Activities
{
    /// <summary>
    /// Custom code activity that can be used to mark the results of a custom data collection
    /// activity.  Since data collection activities can run in parallel, we need
    /// to make sure that when we save the results for execution, that we are
    /// not overwriting any results.  To do this, we really need to need to
    /// do a SaveChanges() call in addition to UpdateObject(). 
    /// </summary>
    // include a toolbox icon (16x16)
    [ToolboxBitmap(typeof(MarkDataCollectionComplete), "Presentation.Management_Toolbox.bmp")]
    // exclude from CDK tool (defaults to false)
    [CdkVisibleAttribute(false)]
    // the attribute to specify the designer for the activity
    [Designer(typeof(MarkDataCollectionCompleteDesigner))]
    public sealed class MarkDataCollectionComplete : CodeActivity
    {
        #region Public Members
        /// <summary>
        /// Gets or sets the entity to use to connect to the data source.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the DataCollectionStatus entity to write the outcomes to.
        /// </summary>
        [RequiredArgument]
        public InArgument<DataCollectionStatus> Status { get; set; }

        /// <summary>
        /// Gets or sets the flag to determine if the data collection result was successful or not.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> Result { get; set; }

        /// <summary>
        /// Gets or sets the error message to record if the data collection was not successful
        /// </summary>
        public InArgument<string> ErrorMessage { get; set; }
        #endregion

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in that the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // get the value of the input arguments
            ManagementModelEntities dataContext = this.DataContext.Get(context);
            // The entity is modified in place, and the changes are sent with SaveChanges below.
            DataCollectionStatus entityToUpdate = this.Status.Get(context);

            // change the entity instance
            entityToUpdate.CollectionStartTime = null;
            // Clearing the start time marks the collection as no longer running. LastCollectedTime
            // uses local time, not UTC.
            entityToUpdate.LastCollectedTime = DateTime.Now;
            // The result is stored whether it is true or false.
            entityToUpdate.LastCollectedStatus = this.Result.Get(context);
            // If the error message is null or empty, any previous ErrorMessage is kept rather than
            // cleared.
            if(!String.IsNullOrEmpty(this.ErrorMessage.Get(context)))
                entityToUpdate.ErrorMessage = this.ErrorMessage.Get(context);

            // UpdateObject alone only marks the entity; SaveChanges is what persists it.
            dataContext.UpdateObject(entityToUpdate);
            // Saving here, rather than leaving it to the workflow, writes this status before any
            // later save from parallel collection activities.
            dataContext.SaveChanges();
        }
    }
}
