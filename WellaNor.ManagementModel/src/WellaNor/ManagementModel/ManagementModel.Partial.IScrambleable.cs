/*
 * Implements the encryption and scrambling contracts for ConcreteResource and
 * ResourceResourceRange, and attaches IScrambleable to two other partial classes. Each transform
 * method first sets a single scrambled flag, then replaces non-null strings in place with the
 * caller's function result. ConcreteResource keeps the flag on itself; it transforms Name and
 * Version when encrypting but only Name when scrambling. ResourceResourceRange keeps its flag on
 * the related AttributeDefinition and transforms StringValue. The flag records only that some
 * transform was applied, not which one, so callers must pair Encrypt with Decrypt and Scramble
 * with Unscramble.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Xml.Serialization;

using WellaNor.Common.Entity;

namespace WellaNor.ManagementModel
{
    public partial class ConcreteResource : IScrambleable
    {
        #region IEncryptable, IScrambleable

        /// <summary>
        /// Derive from current Scrambleable state
        /// </summary>
        [IgnoreDataMember]
        bool IEncryptable.IsEncrypted
        {
            get
            {
                // Encrypted and scrambled states share one flag, so this property cannot tell them
                // apart.
                return this.IsScrambled;
            }
        }

        [IgnoreDataMember]
        string IEncryptable.Value
        {
            // Generic IEncryptable callers see Name as the protected value; Version is not exposed
            // here.
            get { return this.Name; }
            set { this.Name = value; }
        }

        /// <summary>
        /// Encrypts the string properties.
        /// </summary>
        /// <param name="encryptFunc"></param>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            // The flag is set before either function runs, so if encryptFunc throws, the entity
            // reads as scrambled while its strings may be only partly transformed.
            this.IsScrambled = true;

            if (this.Name != null)
                this.Name = encryptFunc(this.Name);

            if (this.Version != null)
                this.Version = encryptFunc(this.Version);
        }

        public void Decrypt(Func<string, string> decryptFunc)
        {
            this.IsScrambled = false;

            if (this.Name != null)
                this.Name = decryptFunc(this.Name);

            if (this.Version != null)
                this.Version = decryptFunc(this.Version);
        }

        /// <summary>
        /// Scrambles the name.
        /// </summary>
        /// <param name="scrambleFunc"></param>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            // Scrambling leaves Version untouched, and Unscramble likewise restores only Name, so
            // the two stay symmetric.
            this.IsScrambled = true;

            // Name is a required Field on the ConcreteResource
            // So, will encrypt it.
            if (this.Name != null)
                this.Name = scrambleFunc(this.Name);

            // Leave Version unencrypted
        }

        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            this.IsScrambled = false;

            if (this.Name != null)
                this.Name = unscrambleFunc(this.Name);
        }


        #endregion
    }

    public partial class ResourceResourceRange : IScrambleable
    {
        #region IEncryptable, IScrambleable

        [IgnoreDataMember]
        bool IEncryptable.IsEncrypted
        {
            get
            {
                // The flag belongs to the related AttributeDefinition, so that entity must be
                // loaded or this throws. Every range under the same definition reports the same
                // state.
                return this.AttributeDefinition.IsScrambled;
            }
        }

        [IgnoreDataMember]
        string IEncryptable.Value
        {
            get { return this.StringValue; }
            set { this.StringValue = value; }
        }

        /// <summary>
        /// Encrypts the string value.
        /// </summary>
        /// <param name="encryptFunc"></param>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            // Setting the flag on the shared AttributeDefinition marks all its ranges as
            // scrambled, although only this range's StringValue is transformed.
            this.AttributeDefinition.IsScrambled = true;

            if (this.StringValue != null)
                this.StringValue = encryptFunc(this.StringValue);
        }

        public void Decrypt(Func<string, string> decryptFunc)
        {
            this.AttributeDefinition.IsScrambled = false;

            if (this.StringValue != null)
                this.StringValue = decryptFunc(this.StringValue);
        }

        public void Scramble(Func<string, string> scrambleFunc)
        {
            this.AttributeDefinition.IsScrambled = true;

            if (this.StringValue != null)
                this.StringValue = scrambleFunc(this.StringValue);
        }

        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            this.AttributeDefinition.IsScrambled = false;

            if (this.StringValue != null)
                this.StringValue = unscrambleFunc(this.StringValue);
        }

        #endregion
        
    }

    public partial class StateOperationProperty : IScrambleable { }

    public partial class StateOperationDefinitionProperty : IScrambleable { }

}
