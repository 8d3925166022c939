/*
 * Holds the shared storage logic for entity types. Subclasses supply the procedure names and
 * parameter binding, and this class runs them through ConnectionFactory, acting as the row reader
 * for selects itself. Saves go through PrepareForStorage, which unscrambles and encrypts a clone.
 * The caller's object therefore keeps the decrypted, scrambled form that RecordReader produces on
 * load, and only its ID can change. Custom name/value properties are stored apart from the entity,
 * keyed by entity type and ID, and are replaced as a whole inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using WellaNor.VMPS.Model.Reflection;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Model.Criteria;
using WellaNor.Common.Utils;
using WellaNor.Common;
using WellaNor.Common.Entity;
using System.Reflection;
using System.Transactions;

namespace WellaNor.VMPS.DataAccess
{
    internal abstract class RecordManager<T> : RecordReader<T>
        where T : VrmEntityBase
    {
        protected RecordManager() { }

        protected abstract SqlParameter[] BindParameters( T instance );
        protected abstract SqlParameter BindId( Guid ID );

        protected abstract string InsertProcName( );
        protected abstract string UpdateProcName( );        
        protected abstract string DeleteProcName( );        
        protected abstract string SelectProcName( );

        public virtual void Insert( T instance )
        {
            if (instance == null) return;

            // An empty ID is replaced on the caller's own object before any clone is made, so the
            // generated ID is visible to the caller and to overrides that run after this.
            if (instance.ID == Guid.Empty) instance.ID = Guid.NewGuid();
            ConnectionFactory.ExecuteNonQuery(InsertProcName(), BindParameters(PrepareForStorage(instance)));
        }

        public virtual void Update( T instance ) 
        {
            if (instance == null) return;

            // Update also assigns a fresh ID when none is set, so the procedure never receives
            // Guid.Empty as the key.
            if (instance.ID == Guid.Empty) instance.ID = Guid.NewGuid();
            ConnectionFactory.ExecuteNonQuery(UpdateProcName(), BindParameters(PrepareForStorage(instance)));
        }

        /// <summary>
        /// A null list does nothing. Each item goes through the virtual single-item Insert, so
        /// subclass overrides that add extra writes still run for every item.
        /// </summary>
        public virtual void Insert(List<T> list)
        {
            if (list == null) return;

            foreach (T t in list)
            {
                Insert(t);
            }
        }

        public virtual void Update(List<T> list)
        {
            if (list == null) return;

            foreach (T t in list)
            {
                Update(t);
            }
        }

        public virtual void Delete( Guid id ) 
        {
            ConnectionFactory.ExecuteNonQuery(DeleteProcName(), BindId(id));            
        }

        public T Select(Guid id) 
        {
            // An empty ID returns null without running a query.
            if (id == Guid.Empty) return default(T);
            return ConnectionFactory<T>.ExecuteSingleRead(this, SelectProcName(), BindId(id));
        }

        public T Select(String name) 
        {
            if (String.IsNullOrEmpty(name)) return default(T);
            return ConnectionFactory<T>.ExecuteSingleRead(this, SelectProcName(), BindName(name));
        }

        public T Select(Guid id, String name)
        {       
            // The query is skipped only when both values are empty. Otherwise both parameters are
            // sent, even if one of them is Guid.Empty or a null or empty name.
            if (id == Guid.Empty && String.IsNullOrEmpty(name)) return default(T);            
            return ConnectionFactory<T>.ExecuteSingleRead(this, SelectProcName(), BindId(id), BindName(name));
        }

        public T Select(String name, String uniqueID)
        {            
            List<T> results = ConnectionFactory<T>.ExecuteReader(this, SelectProcName(), BindName(name));

            if (results == null || results.Count == 0)
            {
                return default(T);                
            }
            else
            {
                // A single match is returned without checking its UniqueID.
                if (results.Count == 1)
                {
                    return results[0];
                }
                else
                {
                    // Several matches are narrowed by reading a UniqueID property through
                    // reflection and comparing its text. For example, two rows named web with
                    // UniqueIDs a1 and b2, searched with b2, return the second. If nothing
                    // matches, Find returns null, and a type without that property never matches.
                    T result = results.Find(lm =>
                        {
                            PropertyInfo prop = lm.GetType().GetProperty("UniqueID");
                            if (prop != null)
                            {
                                string uid = prop.GetValue(lm, null).ToString();
                                if (uid == uniqueID)
                                {
                                    return true;
                                }
                            }
                            return false;
                        });
                    return result;
                }
            }
        }

        public T SelectByUniqueID(String uid)
        {
            if (String.IsNullOrEmpty(uid)) return default(T);
            return ConnectionFactory<T>.ExecuteSingleRead(this, SelectProcName(), BindUniqueID(uid));
        }

        public List<T> Enumerate(List<String> names)
        {
            // Fetches every row without parameters and filters by Name in memory. A null names
            // list keeps all rows, and an empty one keeps none.
            return ConnectionFactory<T>.ExecuteReader(this, SelectProcName()).FindAll(
                delegate(T en)
                {
                    return (names == null || names.Contains( en.Name )) ? true : false;
                });
        }

        public List<T> Enumerate(List<string> names, SqlCriteriaBuilder criteriaBuilder)
        {
            // The criteria builder narrows the query itself; the name filter is applied afterwards
            // in memory, the same way as above.
            var list = ConnectionFactory<T>.ExecuteReader(this, SelectProcName(), criteriaBuilder);
            if (names != null)
                list = list.FindAll(en => names.Contains(en.Name));
            return list;
        }

        public List<T> Enumerate(String searchString, int resultCount)
        {
            return ConnectionFactory<T>.ExecuteReader(this, SelectProcName(), 
                new SqlParameter("@SearchString", searchString), 
                new SqlParameter("@ResultCount", resultCount));
        }

        protected void InsertEntityProperty(T obj, NameValue nameValue)
        {
            int entityType = GetEntityType(obj);

            // Works on a copy so the caller's NameValue keeps its in-memory form. The unscrambled,
            // encrypted copy is what gets stored.
            NameValue nv = new NameValue(nameValue.Name, nameValue.Value, nameValue.IsEncrypted, nameValue.IsRuntime, nameValue.IsHidden);
            nv.Unscramble(ScramblerHelpers.Unscramble);
            nv.Encrypt(EncryptionHelpers.Encrypt);

            ConnectionFactory.ExecuteNonQuery("usp_InsertEntityProperty",
              new SqlParameter("@EntityType", entityType),
              new SqlParameter("@EntityID", obj.ID),
              new SqlParameter("@PropertyName", nv.Name),
              new SqlParameter("@PropertyValue", nv.Value),
              new SqlParameter("@IsEncrypted", nv.IsEncrypted),
              new SqlParameter("@IsRuntime", nv.IsRuntime),
              new SqlParameter("@IsHidden", nv.IsHidden));
        }

        protected void DeleteEntityProperty(Guid entityID, string property)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                // This procedure matches on entity ID and property name only, with no entity type,
                // unlike the insert and bulk delete.
                ConnectionFactory.ExecuteNonQuery("usp_DeleteEntityProperty",
                  new SqlParameter("@EntityID", entityID),
                  new SqlParameter("@PropertyName", property));

                scope.Complete();
            }
        }

        protected void DeleteEntityProperties(T obj)
        {
            int entityType = GetEntityType(obj);

            ConnectionFactory.ExecuteNonQuery("usp_DeleteEntityProperties",
              new SqlParameter("@EntityType", entityType),
              new SqlParameter("@EntityID", obj.ID));
        }

        int GetEntityType(T obj)
        {
            // Maps the runtime type to the stored EntityType code. Checks run in this order and
            // the first match wins. Any type not listed throws NotSupportedException, so only
            // these types can carry custom properties.
            if (obj is VirtualMachineEx)
                return (int)EntityType.VirtualMachine;
            if (obj is VirtualMachineTemplateEx)
                return (int)EntityType.VirtualMachineTemplate;
            if (obj is HostEx)
                return (int)EntityType.Host;
            if (obj is HostReservationEx)
                return (int)EntityType.HostReservation;
            if (obj is GlobalProfile)
                return (int)EntityType.GlobalProfile;
            if (obj is ApprovalGroup)
                return (int)EntityType.ApprovalGroup;
            if (obj is Request)
                return (int)EntityType.Request;
            throw new NotSupportedException(string.Format("Entity of type {0} does not support custom properties.", obj.GetType( ).Name));
        }

        public void LoadProperties(T obj)
        {
            if (!(obj is IHasProperties))
                throw new Exception(string.Format("LoadProperties called on object which does not have properties {0}", obj));

            IHasProperties withProperties = (IHasProperties)obj;

            // Loaded entries are added with AddRange to whatever the list already holds; they do
            // not replace it.
            if (withProperties.Properties == null)
                withProperties.Properties = new PropertyList();

            List<NameValue> list = LoadProperties(obj.ID);
            withProperties.Properties.AddRange(list);
        }

        public void UpdateProperties(T obj)
        {
            // This is a direct cast, so an object without IHasProperties throws
            // InvalidCastException here instead of the message LoadProperties gives.
            IHasProperties withProperties = (IHasProperties)obj;
            UpdateEnityProperties(obj, withProperties.Properties);
        }

        protected static List<NameValue> LoadProperties(Guid entityID)
        {
            return ConnectionFactory<NameValue>.ExecuteReader(new NameValueReader(), "usp_SelectEntityProperties", 
                new SqlParameter("@EntityID", entityID));
        }

        protected void UpdateEnityProperties(T obj, PropertyList list)
        {
            // The delete of all stored properties and the re-insert of the list share one scope.
            // If any insert throws, Complete is skipped, and disposing the scope rolls back the
            // delete as well.
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                DeleteEntityProperties(obj);

                foreach (NameValue nameValue in list)
                    InsertEntityProperty(obj, nameValue);

                scope.Complete();
            }
        }

        public static void UpdateUser(string userName)
        {
            ConnectionFactory.ExecuteNonQuery("usp_InsertUpdateUsers",
              new SqlParameter("@UserName", userName));
        }

        /// <summary>
        /// Virtual so a subclass can send the name under another parameter name; every name-based
        /// select uses it.
        /// </summary>
        protected virtual SqlParameter BindName(string name)
        {
            return new SqlParameter("@Name", name);
        }

        protected virtual SqlParameter BindUniqueID(string uid)
        {
            return new SqlParameter("@UniqueID", uid);
        }

        private T PrepareForStorage(T instance)
        {
            // Clones at most once. A type that is both scrambleable and encryptable is cloned for
            // unscrambling and then encrypted on that same clone. A type that is neither is stored
            // exactly as passed.
            T stored = instance;
            if (stored is IScrambleable)
            {
                stored = (stored as ICloneable).Clone() as T;
                (stored as IScrambleable).Unscramble(ScramblerHelpers.Unscramble);
            }
            if (stored is IEncryptable)
            {
                if (object.ReferenceEquals(stored, instance))
                    stored = (stored as ICloneable).Clone() as T;
                (stored as IEncryptable).Encrypt(EncryptionHelpers.Encrypt);
            }
            return stored;
        }

        private void EncryptInPlace(IEncryptable instance)
        {
            IEncryptable cloned;
            cloned = instance;
            cloned = (cloned as ICloneable).Clone() as IEncryptable;
            cloned.Encrypt(EncryptionHelpers.Encrypt);
        }

        private void UnscrambleInPlace(IScrambleable instance)
        {
            IScrambleable cloned;
            cloned = instance;
            cloned = (cloned as ICloneable).Clone() as IScrambleable;
            cloned.Unscramble(ScramblerHelpers.Unscramble);
        }
    }
}
