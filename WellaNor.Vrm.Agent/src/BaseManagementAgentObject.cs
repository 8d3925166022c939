/*
 * Holds the serializable name, description, identity and parent identity shared by management
 * objects such as Disk; all four are plain read-write values.
 */
using System;

namespace WellaNor.Vrm.Agent
{
    [Serializable]
    public class BaseManagementAgentObject   
    {
        private string _name;
        private string _description;
        private string _identity;
        private string _parentIdentity;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Identity
        {
            get { return _identity; }
            set { _identity = value; }
        }

        public string ParentIdentity
        {
            get { return _parentIdentity; }
            set { _parentIdentity = value; }
        }

        public BaseManagementAgentObject(string name, string description)
        {
            _name = name;
            _description = description;
        }

        /// <summary>
        /// Leaves every field null. The two-argument constructor sets only name and description, so
        /// Identity and ParentIdentity start null there too.
        /// </summary>
        public BaseManagementAgentObject()
        {

        }


    }
}
