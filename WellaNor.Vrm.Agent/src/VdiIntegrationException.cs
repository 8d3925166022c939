/*
 * Exception for VDI integration errors, offering the usual constructors: none, a message, or a
 * message with an inner exception.
 */
using System;

namespace WellaNor.Vrm.Agent
{
  public class VdiIntegrationException : Exception
  {
    #region Constructors
    public VdiIntegrationException() : base()
    {
    }

    public VdiIntegrationException(string message) : base(message)
    {
    }

    public VdiIntegrationException(string message, Exception innerException) : base(message, innerException)
    {
    }
    #endregion
  }
}
