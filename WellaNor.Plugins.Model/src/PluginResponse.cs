/*
 * Carries a numeric result code and a message; a fresh instance reports code 0 with "Success"
 * until a caller sets either.
 */
using System;
namespace WellaNor.Plugins.Model
{
    [Serializable()]
    public class PluginResponse
    {

        private int code = 0;
        public int Code
        {
            get { return code; }
            set { code = value; }
        }
        private string message = "Success";
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        
    }


}
