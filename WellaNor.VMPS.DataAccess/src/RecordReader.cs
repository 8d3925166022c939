/*
 * Lets a subclass build one object from several consecutive rows. When ReadRecord receives the
 * same record object as on the previous call, it passes the previous instance back into
 * ReadInstance. Weak references hold that record and that instance. Each new instance is
 * decrypted, then scrambled, and added to the list once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WellaNor.Common.Utils;
using WellaNor.Common;
using WellaNor.Common.Entity;

namespace WellaNor.VMPS.DataAccess
{
    internal abstract class RecordReader<T> where T : class
    {
        WeakReference lastRecord;
        WeakReference lastInstance;

        public abstract void ReadInstance(IDataRecord record, ref T instance);

        public void ReadRecord(IDataRecord record, List<T> instances)
        {
            T instance = null;
            if (lastRecord != null && record == lastRecord.Target)
            {
                instance = lastInstance.Target as T;
            }
            else
            {
                lastRecord = new WeakReference(record);
            }

            ReadInstance(record, ref instance);

            if (instance != null)
            {
                // An instance carried over from the previous call fails this check, so it is
                // neither converted again nor added twice.
                if (lastInstance == null || instance != lastInstance.Target)
                {
                    if (instance is IEncryptable)
                    {
                        (instance as IEncryptable).Decrypt(EncryptionHelpers.Decrypt);
                    }
                    if (instance is IScrambleable)
                    {
                        (instance as IScrambleable).Scramble(ScramblerHelpers.Scramble);
                    }
                    instances.Add(instance);

                    lastInstance = new WeakReference(instance);
                }
            }
        }
    }
}
