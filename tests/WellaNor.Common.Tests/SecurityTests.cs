using System.Configuration;
using System.IO;
using WellaNor.Common.Security;
using WellaNor.Common.Utils;
using Xunit;

public class SecurityTests
{
    [Fact]
    public void PasswordFileIsReadWithTheKeyFileOnly()
    {
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        string keyFile = Path.Combine(dir, "key"), passwordFile = Path.Combine(dir, "password"), otherKey = Path.Combine(dir, "other");
        // The key file ends with a newline, so DecryptFile has to accept that line ending.
        File.WriteAllText(keyFile, ConfigurationManager.AppSettings["WellaNor.Common.EncryptionKey"] + "\n");
        File.WriteAllText(otherKey, "another key");
        File.WriteAllText(passwordFile, EncryptionHelpers.Encrypt("agent password"));

        Assert.Equal("agent password", new DecryptClass().DecryptFile(passwordFile, keyFile));
        // A wrong key or a missing file gives an empty string, not an exception.
        Assert.Equal(string.Empty, new DecryptClass().DecryptFile(passwordFile, otherKey));
        Assert.Equal(string.Empty, new DecryptClass().DecryptFile(Path.Combine(dir, "missing"), keyFile));
        Directory.Delete(dir, true);
    }
}
