/*
 * Exception for failed PowerShell runs. When built from output and an error list, it forms its
 * message by joining the details of each error and takes the first exception found in the list as
 * its inner exception. The message-only constructors leave Output and Errors null.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

namespace WellaNor.Vrm.Agent
{
    public class PowerShellRequestException : Exception
    {
        public PowerShellRequestException(string message) : this(message, null)
        {
            
        }

        public PowerShellRequestException(string message, Exception innerException)
            : base(message, innerException)
        {
            Output = null;
            Errors = null;
        }

        public PowerShellRequestException(Collection<PSObject> output, IList errors)
            : base(BuildErrorMessage(errors), GetInnerException(errors))
        {
            Output = output;
            Errors = errors;
        }

        public Collection<PSObject> Output { get; private set; }
        
        public IList Errors { get; private set; }

        private static string BuildErrorMessage(IList errors)
        {
            // A null or empty list gives a null message, so Exception falls back to its default
            // message text.
            if (errors == null || errors.Count == 0)
            {
                return null;
            }

            string errorMessage = string.Empty;
            // Every element must be a PSObject; any other element makes the foreach cast throw
            // InvalidCastException.
            foreach (PSObject pSObject in errors)
            {
                var error = pSObject.ImmediateBaseObject as ErrorRecord;
                if (error == null)
                {
                    // An object that is not an ErrorRecord adds its string form followed by a
                    // space.
                    errorMessage += pSObject + " ";
                    continue;
                }

                if (error.ErrorDetails != null)
                {
                    // An ErrorRecord adds its details and then its position message with a
                    // newline. For example, details x and position message P give "x P" plus a
                    // newline, and a record with neither adds nothing.
                    errorMessage += error.ErrorDetails + " ";
                }
                if (error.InvocationInfo != null)
                {
                    errorMessage += error.InvocationInfo.PositionMessage + Environment.NewLine;
                }
            }

            return errorMessage;
        }

        private static Exception GetInnerException(IList errors)
        {
            if (errors == null || errors.Count == 0)
            {
                return null;
            }

            foreach (PSObject pSObject in errors)
            {
                var error = pSObject.ImmediateBaseObject as ErrorRecord;
                if (error == null)
                {
                    // The first exception in list order wins, whether it is a raw Exception object
                    // or an ErrorRecord's Exception; records without one are skipped.
                    if(!(pSObject.ImmediateBaseObject is Exception))
                        continue;

                    return (Exception)pSObject.ImmediateBaseObject;
                }
                
                if(error.Exception != null)
                    return error.Exception;
            }

            // Returns null when nothing in the list carries an exception, leaving the new
            // exception with no inner exception.
            return null;
        }
    }
}
