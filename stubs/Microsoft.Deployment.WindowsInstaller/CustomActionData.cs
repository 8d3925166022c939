// Stand-in for DTF's CustomActionData (Microsoft.Deployment.WindowsInstaller): the key=value;key=value text that an
// immediate action passes to a deferred one (a ';' in a value is doubled). A missing key throws, as in DTF.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.Deployment.WindowsInstaller
{
    public sealed class CustomActionData : Dictionary<string, string>
    {
        public CustomActionData() { }

        public CustomActionData(string keyValueList)
        {
            var pair = new StringBuilder();
            for (int i = 0; i <= keyValueList.Length; i++)
            {
                if (i + 1 < keyValueList.Length && keyValueList[i] == ';' && keyValueList[i + 1] == ';')
                {
                    pair.Append(';');
                    i++;
                }
                else if (i == keyValueList.Length || keyValueList[i] == ';')
                {
                    int eq = pair.ToString().IndexOf('=');
                    if (eq > 0) this[pair.ToString(0, eq)] = pair.ToString(eq + 1, pair.Length - eq - 1);
                    pair.Clear();
                }
                else pair.Append(keyValueList[i]);
            }
        }

        public override string ToString() => string.Join(";", this.Select(p => p.Key + "=" + (p.Value ?? string.Empty).Replace(";", ";;")));
    }
}
