using System;
using WellaNor.Common.Entity;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// One custom property of an entity. A value marked IsEncrypted is held scrambled in memory and
    /// encrypted in the database; the transforms leave other values as they are.
    /// </summary>
    [Serializable]
    public class NameValue : IScrambleable, ICloneable
    {
        public NameValue() { }

        public NameValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public NameValue(string name, string value, bool isEncrypted, bool isRuntime, bool isHidden)
            : this(name, value)
        {
            IsEncrypted = isEncrypted;
            IsRuntime = isRuntime;
            IsHidden = isHidden;
        }

        /// <summary>
        /// Other must not be null, because its members are read before this body runs.
        /// </summary>
        public NameValue(NameValue other)
            : this(other.Name, other.Value, other.IsEncrypted, other.IsRuntime, other.IsHidden)
        {
        }

        public string Name { get; set; }
        public string Value { get; set; }
        public bool IsEncrypted { get; set; }
        public bool IsRuntime { get; set; }
        public bool IsHidden { get; set; }

        public object Clone()
        {
            // Strings are immutable, so the copy shares no mutable state with the original.
            return new NameValue(this);
        }

        public void Encrypt(Func<string, string> encryptFunc)
        {
            Transform(encryptFunc);
        }

        public void Decrypt(Func<string, string> decryptFunc)
        {
            Transform(decryptFunc);
        }

        public void Scramble(Func<string, string> scrambleFunc)
        {
            Transform(scrambleFunc);
        }

        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            Transform(unscrambleFunc);
        }

        private void Transform(Func<string, string> func)
        {
            // Only values marked IsEncrypted are changed, and a null Value is left as is. Nothing
            // records whether Value is currently encrypted or scrambled, so running a transform
            // twice applies it twice.
            if (IsEncrypted && Value != null)
            {
                Value = func(Value);
            }
        }
    }
}
