/*
 * Immutable holder for optional extra script arguments and optional pipeline input. The shorter
 * constructors pass null for whatever they omit, and PowerShellRequest treats null arguments as
 * empty text and null input as no input.
 */
using System.Collections;

namespace WellaNor.Vrm.Agent
{
    public class PowerShellRequestData
    {
        public PowerShellRequestData() : this(null, null)
        {
            
        }

        public PowerShellRequestData(string additionalArguments)
            : this(additionalArguments, null)
        {
            
        }

        public PowerShellRequestData(IEnumerable input)
            : this(null, input)
        {
            
        }

        public PowerShellRequestData(string additionalArguments, IEnumerable input)
        {
            AdditionalArguments = additionalArguments;
            Input = input;
        }

        public string AdditionalArguments { get; private set; }
        
        public IEnumerable Input { get; private set; }
    }
}
