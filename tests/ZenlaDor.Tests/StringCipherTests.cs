using System.Security.Cryptography;
using Xunit;

namespace ZenlaDor.Tests
{
    public class StringCipherTests
    {
        [Fact]
        public void GateCredentialRoundTripsAndWrongPassphraseFails()
        {
            string secret = StringCipher.Encrypt("admin-password", "passphrase");
            Assert.NotEqual("admin-password", secret);
            Assert.Equal("admin-password", StringCipher.Decrypt(secret, "passphrase"));
            string wrong;
            // A wrong passphrase may throw or return other text. Either is accepted, as long as
            // the secret is not returned.
            try { wrong = StringCipher.Decrypt(secret, "other"); }
            catch (CryptographicException) { wrong = null; }
            Assert.NotEqual("admin-password", wrong);
        }
    }
}
