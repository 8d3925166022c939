/*
 * Exception with the fixed message "Invalid accounts found" that carries a list of account
 * strings, stored as given and replaceable through the property.
 */
using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Security
{
    public class AccountsNotFoundException : Exception
    {
        private List<string> accounts;

        public List<string> Accounts
        {
            get { return accounts; }
            set { accounts = value; }
        }

        public AccountsNotFoundException(List<string> accounts) : base("Invalid accounts found")
        {
            this.accounts = accounts;
        }
    }
}
