namespace WellaNor.VcoModel.Common
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics;
	using System.Globalization;
	using System.Linq;
	using System.Text;
	using System.Threading;
	using System.Xml;
	using WellaNor.Repository.Tracking;
	using WellaNor.ManagementModel;
	using WellaNor.VcoModel.Common.Converters;
	using WellaNor.VcoModel.Common.Model;

	/// <summary>
	/// Execute vCO workflow and deal with the connection and return values.
	/// </summary>
	public class VcoWorkflowExecutor
	{
		/// <summary>
		/// The vCO client.
		/// </summary>
		private VcoClient vcoClient;

		/// <summary>
		/// The workflow name.
		/// </summary>
		private string workflowName;

		/// <summary>
		/// The type converter context.
		/// </summary>
		private TypeConverterContext converterContext;

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="VcoWorkflowExecutor"/> class.
		/// </summary>
		/// <param name="endpoint">
		/// vCO endpoint
		/// </param>
		/// <param name="context">Management model context</param>
		/// <param name="workflowName">
		/// The workflow name.
		/// </param>
		public VcoWorkflowExecutor(ManagementEndpoint endpoint, ManagementModelEntities context, string workflowName)
		{
			this.vcoClient = new VcoClient(endpoint);
			// A null workflow name is replaced so that log and event messages always have a name
			// to show.
			this.workflowName = workflowName ?? "NA";
			// The converter context points back to this executor so converters can start nested
			// workflow runs.
			converterContext = new TypeConverterContext { WorkflowInvoker = this, ManagementModelContext = context };
		}

		#endregion

		/// <summary>
		/// Gets or sets EventLogger.
		/// </summary>
		public EventLogger EventLogger { get; set; }

		/// <summary>
		/// Waits for the WF execution and sets outputParameters.
		/// </summary>
		/// <param name="workflowId">workflow id</param>
		/// <param name="inputParameters">
		/// Workflow input parameters.
		/// </param>
		/// <param name="outputParameters">
		/// Workflow output parameters.
		/// </param>
		public void ExecuteWF(string workflowId, Collection<VcoParameter> inputParameters, Collection<VcoParameter> outputParameters)
		{
			// This call blocks until the run finishes and has no timeout, so a run that never
			// leaves a waiting state blocks the caller indefinitely.
			var executionToken = this.ExecuteWFAsync(workflowId, inputParameters);
			this.WaitForCompletionAndSetOutput(executionToken, outputParameters);
		}

		/// <summary>
		/// Execute workflow asynchronously.
		/// </summary>
		/// <param name="workflowId">workflow id.</param>
		/// <param name="inputParameters">
		/// input parameters.
		/// </param>
		/// <returns>a token that can be used to do further execution state queries.</returns>
		public VcoWorkflowExecutionToken ExecuteWFAsync(string workflowId, Collection<VcoParameter> inputParameters)
		{
			Logs.WriteDebugFormatted("Using vCO '{0}'", this.vcoClient.Location);
			Logs.WriteDebugFormatted("Executing workflow '{0}' with id '{1}'", this.workflowName, workflowId);
			var requestBody = this.ConstructRequestBody(inputParameters);

			Logs.WriteTraceFormatted("Sending workflow execution request: {0}", requestBody);

			var executionToken = this.vcoClient.ExecuteWorkflow(workflowId, requestBody);

			Logs.WriteTraceFormatted("Returned workflow execution id '{0}'", executionToken);

			return executionToken;
		}

		/// <summary>
		/// Gets the execution state.
		/// </summary>
		/// <param name="executionToken">
		/// The execution token.
		/// </param>
		/// <returns>The vCO execution state.</returns>
		public string GetVcoWorkflowExecutionState(VcoWorkflowExecutionToken executionToken)
		{
			Logs.WriteDebugFormatted(string.Format(CultureInfo.InvariantCulture, VcoStrings.GetVcoWorkflowExecutionStatusStart, executionToken.ToString()));
			var response = this.vcoClient.GetExecutionState(executionToken);

			return response.state;
		}

		/// <summary>
		/// Waits for the workflow completion, with the specified timeout.
		/// </summary>
		/// <param name="executionToken">
		/// The execution token.
		/// </param>
		/// <param name="timeout">
		/// The timeout in milliseconds. A value of zero means the method will wait forever.
		/// </param>
		/// <returns>
		/// The result
		/// </returns>
		public VcoWorkflowExecutionResult WaitForWorkflowCompletion(VcoWorkflowExecutionToken executionToken, long timeout)
		{
			// With a timeout, the response may be for a run still in progress, so its output
			// parameters and end date can be incomplete.
			var response = this.WaitAndGetExecutionResult(executionToken, timeout);
			var outputParameters = new Collection<VcoParameter>();
			this.ParseAndSetOutputParameters(outputParameters, response.outputParameters);

			var result = new VcoWorkflowExecutionResult
			{
				Id = response.id,
				StartTime = GetDate(response.startDate),
				EndTime = GetDate(response.endDate),
				StartedBy = response.startedBy,
				State = response.state,
				WorkflowName = response.name,
				OutputParameters = outputParameters.ToDictionary(parameter => parameter.Name, parameter => parameter.Value)
			};

			return result;
		}

		/// <summary>
		/// Gets the date to insert.
		/// </summary>
		/// <param name="date">
        /// The date.
        /// </param>
		/// <returns>
		/// DateTime.
        /// </returns>
		private static DateTime GetDate(dynamic date)
		{
			// A missing date, such as the end date of a run that timed out while still running,
			// becomes DateTime.MaxValue rather than null.
			return date != null ? DateUtils.ToDateTime(date) : DateTime.MaxValue;
		}

        /// <summary>
        /// Throws the execution failure exception.
        /// </summary>
        /// <param name="messageKey">The message key.</param>
        /// <param name="jsonResponse">The json response.</param>
        /// <exception cref="VcoException">Vco exception is thrown.</exception>
		private static void ThrowExecutionFailure(string messageKey, dynamic jsonResponse)
		{
			// The exception text comes from the response's ContentException field, formatted into
			// the given message.
			string contentExceptionText = string.Format(CultureInfo.InvariantCulture, messageKey, jsonResponse.ContentException);

			Logs.WriteError(contentExceptionText);
			throw new VcoException(contentExceptionText);
		}

		/// <summary>
		/// Waits for the execution completion and sets output parameteres.
		/// </summary>
		/// <param name="executionToken">
		/// The execution token.
		/// </param>
		/// <param name="outputParameters">
		/// The output parameters.
		/// </param>
		private void WaitForCompletionAndSetOutput(VcoWorkflowExecutionToken executionToken, Collection<VcoParameter> outputParameters)
		{
			dynamic response = this.WaitAndGetExecutionResult(executionToken);

			this.ParseAndSetOutputParameters(outputParameters, response.outputParameters);
		}

		/// <summary>
		/// Constructs the request body.
		/// </summary>
		/// <param name="parameters">
		/// The input parameters.
		/// </param>
		/// <returns>
		/// XML for the parameters.
		/// </returns>
		private string ConstructRequestBody(Collection<VcoParameter> parameters)
		{
			// Construct the XML for the input paramters.
			var executionContext = new StringBuilder();
			// The XML declaration is left out because the body is sent as a fragment inside the
			// request.
			XmlWriter xmlWriter = XmlWriter.Create(executionContext, new XmlWriterSettings() { OmitXmlDeclaration = true });

			try
			{
				// Only the root element carries the namespace; the parameters element inherits it
				// as the default namespace.
				xmlWriter.WriteStartElement("execution-context", "http://www.evteto.com/vco");
				xmlWriter.WriteStartElement("parameters");

				foreach (VcoParameter parameter in parameters)
				{
					string param = VcoModelSerializer.SerializeToXml(parameter, converterContext);
					// Each parameter is already serialized XML, so it is written raw to avoid
					// escaping it a second time.
					xmlWriter.WriteRaw(param);
					Logs.WriteDebugFormatted("Parameter : {0,-18}  Value : {1}", parameter.Name, param);
				}

				// The two end elements close parameters and then execution-context, in that order.
				xmlWriter.WriteEndElement();
				xmlWriter.WriteEndElement();
			}
			finally
			{
				if (xmlWriter != null)
				{
					// The writer must be disposed before reading the builder, since disposing
					// flushes buffered output.
					xmlWriter.Dispose();
				}
			}

			return executionContext.ToString();
		}

		/// <summary>
		/// Parses Output Parameter
		/// </summary>
		/// <param name="parameters">Collection of parameters</param>
		/// <param name="outputParameters">Dynamic object of output parameters</param>
		private void ParseAndSetOutputParameters(Collection<VcoParameter> parameters, dynamic outputParameters)
		{
			// Parameters already in the collection are matched by name and filled in place;
			// ToDictionary throws if the caller passes two with the same name.
			Dictionary<string, VcoParameter> xmlInputs = parameters.ToDictionary(parameter => parameter.Name);

			foreach (var responseParameter in outputParameters)
			{
				VcoParameter parameter = null;
				// A response parameter the caller did not list is added to the collection, with
				// its class type taken from the type registry for its server type.
				if (!xmlInputs.ContainsKey(responseParameter.name))
				{
					parameter = new VcoParameter { Name = responseParameter.name, VcoType = responseParameter.type, ClassType = TypeRegistry.GetVcacType(responseParameter.type) };
					parameters.Add(parameter);
				}
				else
				{
					parameter = xmlInputs[responseParameter.name];
				}

				// The value is parsed into the same parameter object the caller holds, so the
				// caller's collection receives the results.
				VcoModelSerializer.ParseJson(parameter, responseParameter, this.converterContext);
				Logs.WriteTraceFormatted("Found output parameter: {0} value: {1}", parameter.Name, parameter.Value);
			}
		}

		#region Timeout

		/// <summary>
		/// Waits for execution to complete and gets the execution result.
		/// </summary>
		/// <param name="executionToken">
		/// The execution token.
		/// </param>
		/// <param name="timeout">
		/// The timeout in milliseconds. The a value of zero means the method will wait forever.
		/// </param>
		/// <returns>
		/// The execution result
		/// </returns>
		private dynamic WaitAndGetExecutionResult(VcoWorkflowExecutionToken executionToken, long timeout = 0)
		{
			bool isCompleted = false;
			dynamic jsonResponse = null;
			string businessState = null;
			Stopwatch watch = new Stopwatch();
			watch.Start();
			Logs.WriteTraceFormatted("vco workflow '{0}' starts checking vco '{1}' for result", this.workflowName, executionToken.ExecutionUri);

			while (!isCompleted)
			{
				// Sleeping before the first poll gives the server a second to register the run;
				// every state query is at least one second apart, which sets the polling rate.
				Thread.Sleep(1000);
				jsonResponse = this.vcoClient.GetExecutionState(executionToken);
				// The business state is carried between polls so that only changes are logged, not
				// every poll.
				businessState = GetAndLogBusinessState(businessState, jsonResponse);

				string state = jsonResponse.state;
				// Any state other than running, waiting, suspended or waiting-signal ends the
				// loop, so an unrecognised or null state also counts as completed and is returned
				// as a finished result.
				if (!VcoState.Running.Equals(state, StringComparison.OrdinalIgnoreCase) && !VcoState.Waiting.Equals(state, StringComparison.OrdinalIgnoreCase) && !VcoState.Suspended.Equals(state, StringComparison.OrdinalIgnoreCase) && !VcoState.WaitingSignal.Equals(state, StringComparison.OrdinalIgnoreCase))
				{
					isCompleted = true;
				}

				// Failed and canceled runs are also terminal; this check throws instead of
				// returning, so the output parameters of a failed or canceled run are never
				// collected.
				if (VcoState.Failed.Equals(state, StringComparison.OrdinalIgnoreCase) || VcoState.Canceled.Equals(state, StringComparison.OrdinalIgnoreCase))
				{
					ThrowExecutionFailure(VcoStrings.InvocationError, jsonResponse);
				}

				// The timeout is checked only after a poll, so the real wait can exceed it by up
				// to one sleep plus one request. With a timeout of 5000 the loop returns after
				// about six polls with the run still in progress, and callers get the last running
				// state, not an exception.
				if (timeout > 0 && !isCompleted && watch.ElapsedMilliseconds > timeout)
				{
					Logs.WriteTrace("Timeout reached for getting result of vCO WF execution.");
					Logs.WriteDebug(string.Format(CultureInfo.InvariantCulture, VcoStrings.TimeoutReached, timeout));
					return jsonResponse;
				}
			}

			watch.Stop();

			return jsonResponse;
		}

		/// <summary>
		/// To retrieve the business status 
		/// </summary>
		/// <param name="businessState">Last updated business state</param>
		/// <param name="jsonResponse">Json response of workflow run status</param>
		/// <returns>Business state value</returns>
		private string GetAndLogBusinessState(string businessState, dynamic jsonResponse)
		{
			// The comparison ignores case, so a change in letter case alone is not reported as a
			// new business state.
			if (string.Compare(businessState, jsonResponse.businessState, true) != 0)
			{
				businessState = jsonResponse.businessState;
				Logs.WriteInfo("Business State: " + jsonResponse.businessState);

				// The event logger is optional; without it changes still go to the trace log.
				if (this.EventLogger != null)
				{
					this.EventLogger.LogEvent(UserLogSeverity.Info, string.Format(VcoStrings.WorkflowBusinessStatusChanged, this.workflowName, jsonResponse.businessState));
				}
			}

			return businessState;
		}
		#endregion

		#region Execution States

		/// <summary>
		/// Holds the vCO workflow execution states.
		/// </summary>
		private static class VcoState
		{
			/// <summary>
			/// vCO Running state of workflow
			/// </summary>
			public const string Running = "running";

			/// <summary>
			/// vCO Waiting state of workflow
			/// </summary>
			public const string Waiting = "waiting";

			/// <summary>
			/// vCO suspended state of workflow
			/// </summary>
			public const string Suspended = "suspended";

			/// <summary>
			/// vCO failed state of workflow
			/// </summary>
			public const string Failed = "failed";

			/// <summary>
			/// vCO canceled state of workflow
			/// </summary>
			public const string Canceled = "canceled";

			/// <summary>
			/// vCO waiting-signal state of workflow
			/// </summary>
			public const string WaitingSignal = "waiting-signal";
		}

		#endregion
	}
}
