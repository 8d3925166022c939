using System;
using System.Security.Cryptography;
using WellaNor.Common.Enums;
using WellaNor.Common.Utils;
using Xunit;

public class UtilsTests
{
    [Fact]
    public void EncryptAndScrambleRoundTripWithFreshCipherTextEachTime()
    {
        var encrypted = EncryptionHelpers.Encrypt("P@ssw0rd é");
        Assert.NotEqual("P@ssw0rd é", encrypted);
        // The same text encrypts differently each time. Compare by decrypting, never by comparing
        // cipher text.
        Assert.NotEqual(encrypted, EncryptionHelpers.Encrypt("P@ssw0rd é"));
        Assert.Equal("P@ssw0rd é", EncryptionHelpers.Decrypt(encrypted));
        Assert.Equal("secret", ScramblerHelpers.Unscramble(ScramblerHelpers.Scramble("secret")));
        // null goes through Encrypt and Decrypt and comes back as null.
        Assert.Null(EncryptionHelpers.Decrypt(EncryptionHelpers.Encrypt(null)));
    }

    [Fact]
    public void WrongInputIsRefused()
    {
        var scrambled = ScramblerHelpers.Scramble("secret");
        // Decrypt refuses scrambled text; the two formats don't mix.
        Assert.Throws<CryptographicException>(() => EncryptionHelpers.Decrypt(scrambled));
        Assert.Throws<CryptographicException>(() => ScramblerHelpers.Unscramble("plain text"));
        var altered = Convert.FromBase64String(scrambled);
        // Flipping one bit must be detected. Index 20 needs scrambled data of at least 21 bytes.
        altered[20] ^= 1;
        Assert.Throws<CryptographicException>(() => ScramblerHelpers.Unscramble(Convert.ToBase64String(altered)));
    }

    /// <summary>
    /// A byte enum with two members. 2 fits the type but is undefined; 257 doesn't fit a byte.
    /// </summary>
    enum Small : byte { A, B }

    [Fact]
    public void NumToEnumTakesOnlyDefinedMembers()
    {
        Assert.Equal(StaticIPv4AddressState.Destroyed, EnumUtils.NumToEnum<StaticIPv4AddressState>((byte)4));
        Assert.Equal(Small.B, EnumUtils.NumToEnum<Small>(1));
        Assert.Throws<ArgumentOutOfRangeException>(() => EnumUtils.NumToEnum<Small>(2));
        Assert.Throws<ArgumentOutOfRangeException>(() => EnumUtils.NumToEnum<Small>(257));
    }
}
