/*
 * Validates an uploaded CSV of machines and, if every row passes, queues a bulk register request
 * built from the form fields and the raw file bytes. OKButton_Click checks the schedule date,
 * calls ProcessCSVUpload to count the usable rows, and submits and redirects only when that count
 * is not negative. ProcessCSVUpload fills the shared errors list, and ShowErrors then reports it
 * through the banner, capped at MaxErrors.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Web.ASPxUploadControl;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Web.Controls;
using WellaNor.WorkQueueModel;
using WellaNor.WorkQueueModel.Client;
using LumenWorks.Framework.IO.Csv;
using WellaNor.Common;

#endregion

namespace WellaNor.Web.Discovery
{
	public partial class AddBulkImport : VmpsPage
	{
		#region Definitions

		/// <summary>
		/// Limit on error messages shown; parsing also stops once the list holds more than this,
		/// that is, at the sixth error.
		/// </summary>
		private const int MaxErrors = 5;
		/// <summary>
		/// A '#' as the first character of the Enabled column marks a row as commented out.
		/// </summary>
		private const char DefaultComment = '#';
		/// <summary>
		/// An Enabled value equal to this, ignoring case, counts the row; any other non-blank value
		/// marks it disabled.
		/// </summary>
		private const string EnabledYes = "Yes";

		/// <summary>
		/// Expected column order with no header row; each member's numeric value is the field index
		/// read, and the member count, seven, is the minimum field count.
		/// </summary>
		private enum BulkImportColumn
		{
			Enabled,
			MachineName,
			MachineId,
			Reservation,
			StoragePath,
			Blueprint,
			Owner,
		}

		#endregion

		#region Fields

		/// <summary>
		/// Recreated by each ProcessCSVUpload call and read by ShowErrors.
		/// </summary>
		private List<string> errors;

		private CsvReader csv;

		#endregion

		#region Overrides

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (!IsPostBack)
			{
				this.RequestDate.Date = null;
				// Set only on first load, so a date picked before a postback is kept.
				this.RequestDate.MinDate = DateTime.Now;
			}
		}

		#endregion

		#region Grid Events

		protected void OKButton_Click(object sender, EventArgs e)
		{
			// A null date makes the comparison false, so an empty date passes this check and goes
			// on to the upload.
			if (!(this.RequestDate.Date < DateTime.Now))
			{
				// Only the first uploaded file is used.
				var uploadedFile = this.txtUpload.UploadedFiles[0];
				if (!string.IsNullOrEmpty(uploadedFile.FileName) && uploadedFile.IsValid)
				{
					try
					{
						// Parse File
						var fileData = uploadedFile.FileBytes;
						// Returns -1 when the column count, the parsing or a row check fails;
						// otherwise the number of enabled, valid rows.
						var numlines = this.ProcessCSVUpload(uploadedFile);
						Banner.AddInfo(string.Format("Found {0} machines.", numlines));

						// Zero is accepted, so a file whose rows are all disabled still creates a
						// request.
						if (numlines >= 0)
						{
							// Submit request
							var repositoryContext = this.Context.GetServiceContext<RepositoryModelEntities>();
							var managementModel = this.Context.GetServiceContext<ManagementModelEntities>();
							var workQueueModel = this.Context.GetServiceContext<WorkQueueModelEntities>();

							// The whole file goes with the request, but NumberOfRecords holds only
							// the rows counted here.
							var bulkImportRequest = new WorkQueueRegisterRequest
							{
								Name = this.txtName.Text,
								FileName = uploadedFile.FileName,
								FileData = fileData,
								StartTime = this.RequestDate.DateUtc,
								DelaySeconds = Helper.GetIntValue(this.txtDelay),
								BatchSize = Helper.GetIntValue(this.txtBatchSize),
								IgnoreRegisteredVms = this.chkIgnoreRegisteredMachines.Checked,
								SkipUserValidation = this.chkSkipUserValidation.Checked,
								ValidateOnly = this.chkValidateOnly.Checked,

								NumberOfRecords = numlines
							};

							WorkQueueRegisterHelpers.BulkRegisterRequestCreate(managementModel, repositoryContext, workQueueModel, bulkImportRequest);

							this.Response.Redirect("~/Discovery/BulkImports.aspx");
						}
					}
					catch (Exception ex)
					{
						Banner.AddError(string.Format(Resources.Messages.ErrorOccurredWhileProcessingCSVFile, ex.Message));
					}
				}
				else
				{
					Banner.AddWarning(Resources.Messages.CSVFileIsRequired);
				}
			}
			else
			{
				Banner.AddWarning(string.Format(Resources.Messages.BulkImportScheduleInPast));
			}
		}

		#endregion

		#region Import File Processing

		private int ProcessCSVUpload(UploadedFile file)
		{
			var lineCount = 0;
			this.errors = new List<string>();

			try
			{
				using (var fs = file.FileContent)
				{
					// Rewinds so the reader starts at the first byte even if the stream was
					// already read.
					fs.Seek(0, SeekOrigin.Begin);
					var comment = '\u00ff'; // Use standard 'ignore' (255), may contain '#' for CSV, so ignore it
					// No header row, comma delimiter, double quotes for quoting and escaping, and
					// no trimming of values.
					using (csv = new CsvReader(new StreamReader(fs), false, ',', '"', '"', comment, ValueTrimmingOptions.None))
					{
						var fieldCount = Enum.GetValues(typeof(BulkImportColumn)).Length;
						// A short row yields nulls for its missing fields, which the blank check
						// below then reports as missing values.
						csv.MissingFieldAction = MissingFieldAction.ReplaceByNull;
						// The field count comes from the first record, so only that line is
						// checked for all seven columns.
						if (csv.FieldCount < fieldCount)
						{
							var fieldsList = string.Join(", ", Enum.GetValues(typeof(BulkImportColumn)).OfType<BulkImportColumn>().Select(t => t.Localize()));
							Banner.AddWarning(string.Format("Invalid CSV file. It should have at least {0} columns: {1}", fieldCount, fieldsList));
							return -1;
						}

						// For each row, checking stops at the first blank column, a non-GUID
						// MachineId or a '#' Enabled value.
						while (csv.ReadNextRecord())
						{
							var hasErrors = false;
							var hasDisabledElements = false;
							foreach (BulkImportColumn col in Enum.GetValues(typeof(BulkImportColumn)))
							{
								var val = csv[(int)col];

								if (string.IsNullOrWhiteSpace(val))
								{
									// CurrentRecordIndex is zero-based and there is no header, so
									// +1 gives the file line number.
									this.errors.Add(string.Format("Line {0}: The column \"{1}\" is missing a value.", csv.CurrentRecordIndex + 1, col.Localize()));
									hasErrors = true;
									break;
								}

								// Perform value checking
								switch (col)
								{
								case BulkImportColumn.Enabled:
									// Flags the row without adding a message, so a commented row
									// is skipped without failing the file.
									if (val[0] == DefaultComment)
										hasErrors = true;
									else if (!val.Equals(EnabledYes, StringComparison.OrdinalIgnoreCase))
										hasDisabledElements = true;
									break;

								case BulkImportColumn.MachineId:
									Guid guid;
									if (!Guid.TryParse(val, out guid))
									{
										this.errors.Add(
											string.Format("Line {0}: The column \"{1}\" does not contain a GUID.", csv.CurrentRecordIndex + 1, col.Localize()));
										hasErrors = true;
									}
									break;
								}

								if (hasErrors)
									break;
							}

							// Stop once there are more errors than can be shown
							if (this.errors.Count > MaxErrors)
								break;

							// For example, rows with Enabled "Yes", "no" and "#x" give a count of
							// 1.
							if (!hasErrors && !hasDisabledElements)
								lineCount++;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Banner.AddError(string.Format(Resources.Messages.ErrorOccurredWhileProcessingCSVFile, ex.Message));
				return -1;
			}

			// Any collected error fails the whole upload, even if other rows were valid.
			if (this.errors.Count > 0)
			{
				this.ShowErrors();
				return -1;
			}

			return lineCount;
		}

		private void ShowErrors()
		{
			// Parsing stops at six errors, so at most six are collected; with six, five are shown
			// plus the note below.
			for (var i = 0; i < Math.Min(MaxErrors, this.errors.Count); i++)
				Banner.AddWarning(string.Format(this.errors[i]));
			if (this.errors.Count > MaxErrors)
			{
				Banner.AddWarning(string.Format("Only the first {0} errors are shown.", MaxErrors));
			}
		}

		#endregion
	}
}
