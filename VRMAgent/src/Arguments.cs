using System.Collections;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace WellaNor.Vrm.Agent.Core
{
    /// <summary>
    /// Parses switches written as -name, --name or /name, each with its value after = or :, or in
    /// the next argument. For example {"-a", "1", "/b:2", "-c"} gives a=1, b=2, and c present with
    /// a null value.
    /// </summary>
    public class Arguments : IEnumerable
    {
        private StringDictionary parameters;

        public Arguments(string[] args)
        {
            parameters = new StringDictionary();

            Regex Spliter = new Regex("^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Regex Remover = new Regex("^['\"]?(.*?)['\"]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            string current = null;
            foreach (string arg in args)
            {
                string[] Parts = Spliter.Split(arg, 3);
                switch (Parts.Length)
                {
                    // A bare word is the value of the pending switch before it. With no pending
                    // switch it is dropped.
                    case 1:
                        if (current == null) //error - argument doesn't start with a separator
                            continue;
                        else
                        {
                            //add to last current argument
                            if (!parameters.ContainsKey(current))
                            {
                                // Strips at most one quote from each end, so a value wrapped in
                                // double quotes loses them.
                                Parts[0] = Remover.Replace(Parts[0], "$1");
                                parameters.Add(current, Parts[0]);
                            }
                            current = null;
                        }
                        break;
                    case 2:
                        // A pending switch that gets no value is stored with null. Here and in
                        // every branch, a key already present keeps its first value and later
                        // duplicates are ignored.
                        if (current != null)
                        {
                            //previous argument didn't have a value
                            if (!parameters.ContainsKey(current))
                                parameters.Add(current, null);
                        }
                        // The name stays pending so the next bare argument can become its value.
                        current = (string.IsNullOrEmpty(Parts[1])) ? null : Parts[1].ToLower();//lower added to allow multiple cases that match items in dictionary
                        break;
                    case 3: //arg with value
                        if (current != null)
                        {
                            //previous argument didn't have a value
                            if (!parameters.ContainsKey(current))
                                parameters.Add(current, null);
                        }
                        current = (string.IsNullOrEmpty(Parts[1])) ? null : Parts[1].ToLower();//lower added to allow multiple cases that match items in dictionary
                        //quotes were added so email would still work
                        if (!parameters.ContainsKey(current))
                        {
                            Parts[2] = Remover.Replace(Parts[2], "$1");
                            parameters.Add(current, Parts[2]);
                        }
                        current = null;
                        break;
                    default:
                        break;
                }
            }//--foreach loop
            
            //check for hanging argument with no value
            if (current != null)
            {
                // A trailing switch with no value is still recorded as present.
                if (!parameters.ContainsKey(current))
                    parameters.Add(current, null);
            }
        }

        /// <summary>
        /// Returns null both for an absent switch and for one given without a value. Use Contains
        /// to tell them apart.
        /// </summary>
        public string this[string parameter]
        {
            get
            {
                return (parameters[parameter]);
            }
        }
        public bool Contains(string parameter)
        {
            return parameters.ContainsKey(parameter);
        }
        #region IEnumerable Members
        /// <summary>
        /// Enumerates switch names, not values.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return parameters.Keys.GetEnumerator();
        }
        #endregion IEnumerable Members
    }
}
