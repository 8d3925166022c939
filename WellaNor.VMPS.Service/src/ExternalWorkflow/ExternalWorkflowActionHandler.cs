namespace ExternalWorkflow
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WellaNor.VMPS.Service.Extensibility;
    using WellaNor.VMPS.Model;
    using ExternalWorkflow.xmldb;
    using WorkflowExtensions;

    /// <summary>
    /// <para>
    /// Base class for external workflows which need to place code before and/or after an interworkflow
    /// activity execution.
    /// </para>
    /// <para>
    /// This class exposes <i>OnBeforeExecute</i> and <i>OnAfterExecute</i> methods which dispatch, depending
    /// on the <see cref="ExecutionMode"/>, to virtual methods that can be overridden by the sub-class.
    /// Both <i>PreActivityExecution</i> and <i>PostActivityExecution</i> modes are supported. Only those methods
    /// need to be overridden which the external workflow action handler needs to act upon. By default they
    /// return <see cref="ExternalWorkflowExecutionPolicy.Invoke"/>.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class ExternalWorkflowActionHandler : IDisposable
    {
        /// <summary>
        /// Gets or sets the primary workflow this handler acts for.
        /// </summary>
        public IPrimaryWorkflow PrimaryWorkflow { get; set; }

        /// <summary>
        /// Needs PrimaryWorkflow to be set; the lookup is keyed on the full type name of the
        /// primary workflow.
        /// </summary>
        protected bool HasExternalWorkflowToInvoke(string activityName, 
            ExecutionMode executeMode, PropertyList properties)
        {
            return XmlDbBroker.Broker.GetPluginAssemblyTypes(this.PrimaryWorkflow.GetType().FullName,
                activityName, executeMode, properties).Count > 0;
        }

        protected bool HasExternalWorkflowToInvokeImplementingInterface(string activityName,
            ExecutionMode executeMode, string interfaceTypeFullName, PropertyList properties)
        {
            var eds = this.GetPluginAssemblyTypesForInterface(
                this.PrimaryWorkflow.GetType().FullName, activityName, executeMode,
                interfaceTypeFullName, properties);
            return eds.Count > 0;
        }

        /// <summary>
        /// Returns the plugin packages whose type lists the given interface name; the match is
        /// exact and case-sensitive.
        /// </summary>
        public List<XmlDbBroker.PluginPackage> GetPluginAssemblyTypesForInterface(
            string primaryWorkflowTypeFullName, string activityName, 
            ExecutionMode executeMode, string interfaceTypeFullName,
            PropertyList properties)
        {
            var eds = XmlDbBroker.Broker.GetPluginAssemblyTypes(primaryWorkflowTypeFullName,
                    activityName, executeMode, properties);
            // Walks backwards so RemoveAt does not shift elements that are still to be checked;
            // for example, removing index 3 of 5 leaves indexes 0 to 2 unchanged.
            for (int i = eds.Count - 1; i >= 0; i--)
            {
                if (eds[i].Type.Interfaces.Contains(interfaceTypeFullName))
                {
                    // do nothing.
                }
                else
                {
                    // The list returned by the broker is trimmed in place and then handed back.
                    eds.RemoveAt(i);
                }
            }
            return eds;
        }

        public IInterWorkflowDataItem DataToSendToAndFromExternalWorkflow { get; set; }

        /// <summary>
        /// Dispatches to <see cref="OnBeforePreActivityExecute"/> or <see cref="OnBeforePostActivityExecute"/>
        /// depending on the given execution mode.
        /// </summary>
        public ExternalWorkflowExecutionPolicy OnBeforeExecute(ExecutionMode executeMode, Type activityType, 
            string activityName)
        {
            switch (executeMode)
            {
                case ExecutionMode.PreActivityExecution:
                    return this.OnBeforePreActivityExecute(activityType, activityName);
                case ExecutionMode.PostActivityExecution:
                    return this.OnBeforePostActivityExecute(activityType, activityName);
                // Any other mode is a caller error rather than something to ignore, so it throws
                // instead of returning a policy.
                default:
                    throw new InvalidOperationException("The OnBeforeExecute method should only be "
                        + "invoked with executeMode being either ExecutionMode.PreActivityExecution "
                        + "or ExecutionMode.PostActivityExecution");
            }
        }

        /// <summary>
        /// Dispatches to <see cref="OnAfterPreActivityExecute"/> or <see cref="OnAfterPostActivityExecute"/>
        /// depending on the given execution mode.
        /// </summary>
        public ExternalWorkflowExecutionPolicy OnAfterExecute(ExecutionMode executeMode, Type activityType, 
            string activityName)
        {
            switch (executeMode)
            {
                case ExecutionMode.PreActivityExecution:
                    return this.OnAfterPreActivityExecute(activityType, activityName);
                case ExecutionMode.PostActivityExecution:
                    return this.OnAfterPostActivityExecute(activityType, activityName);
                // Same rule as OnBeforeExecute: only the pre and post activity modes are valid.
                default:
                    throw new InvalidOperationException("The OnAfterExecute method should only be "
                        + "invoked with executeMode being either ExecutionMode.PreActivityExecution "
                        + "or ExecutionMode.PostActivityExecution");
            }
        }

        /// <summary>
        /// The default lets the external workflow run; subclasses override only the hooks they
        /// need.
        /// </summary>
        public virtual ExternalWorkflowExecutionPolicy OnBeforePreActivityExecute(Type activityType, 
            string activityName)
        {
            return ExternalWorkflowExecutionPolicy.Invoke;
        }

        public virtual ExternalWorkflowExecutionPolicy OnAfterPreActivityExecute(Type activityType, 
            string activityName)
        {
            return ExternalWorkflowExecutionPolicy.Invoke;
        }

        public virtual ExternalWorkflowExecutionPolicy OnBeforePostActivityExecute(Type activityType, 
            string activityName)
        {
            return ExternalWorkflowExecutionPolicy.Invoke;
        }

        public virtual ExternalWorkflowExecutionPolicy OnAfterPostActivityExecute(Type activityType,
            string activityName)
        {
            return ExternalWorkflowExecutionPolicy.Invoke;
        }

        /// <summary>
        /// This hook is not reached through OnBeforeExecute or OnAfterExecute, so a caller must
        /// invoke it directly.
        /// </summary>
        public virtual ExternalWorkflowExecutionPolicy OnBeforeFirstPreActivityExecute(Type activityType,
            string activityName)
        {
            return ExternalWorkflowExecutionPolicy.Invoke;
        }

        /// <summary>
        /// No policy is returned, so this hook cannot stop the external workflow.
        /// </summary>
        public virtual void OnAfterLastPostActivityExecute(Type activityType,
            string activityName)
        {
            // do nothing
        }

        #region IDisposable Members

        /// <summary>
        /// Holds no resources, so disposing has no effect.
        /// </summary>
        public void Dispose()
        {
            // do nothing
        }

        #endregion
    }
}
