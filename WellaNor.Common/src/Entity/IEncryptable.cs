using System;

namespace WellaNor.Common.Entity
{
    /// <summary>
    /// An entity holding a value that is stored encrypted. The entity applies the function it is
    /// given to that value; the value may be null, so the functions must accept null.
    /// </summary>
    public interface IEncryptable
    {
        bool IsEncrypted { get; }

        string Value { get; set; }

        void Encrypt(Func<string, string> encryptFunc);

        void Decrypt(Func<string, string> decryptFunc);
    }

    /// <summary>
    /// An encryptable entity whose value is also held scrambled while in memory or in transit.
    /// </summary>
    public interface IScrambleable : IEncryptable
    {
        void Scramble(Func<string, string> scrambleFunc);

        void Unscramble(Func<string, string> unscrambleFunc);
    }
}
