/*
 * Creates the transaction scope used by the managers' multi-step saves. It uses read-committed
 * isolation, a ten-minute timeout, and the Required option, so nested calls share the caller's
 * transaction.
 */
using System;
using System.Transactions;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    public static class TransactionScopeFactory
    {
        public static TransactionScope Create()
        {
            TransactionOptions options = new TransactionOptions();
            options.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
            options.Timeout = TimeSpan.FromMinutes(10);

            return new TransactionScope(TransactionScopeOption.Required, options);
        }
    }
}
