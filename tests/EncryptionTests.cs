/*
 * Unit tests check Encryption against openssl's AES-128-ECB Base64 output, check that Decode
 * returns non-ASCII text, and check that a key of the wrong length throws CryptographicException.
 */
using System.Security.Cryptography;
using Encry;
using Xunit;

public class EncryptionTests
{
    /// <summary>
    /// Sixteen ASCII characters, so sixteen bytes, the key size AES-128 requires.
    /// </summary>
    const string Key = "0123456789abcdef";

    // Expected values from: printf '<text>' | openssl enc -aes-128-ecb -K <hex of Key> -base64
    [Fact]
    public void EncryResultGivesAesEcbBase64() =>
        Assert.Equal("1cZ9VP0TcO9fQ7GFR0Hmxw==", Encryption.EncryResult("Hello, world", Key));

    [Fact]
    public void DecodeGivesBackNonAsciiText() =>
        Assert.Equal("Grüße, Straße", Encryption.Decode("FDeyjMchyTzChonqQdyGtzdyIuBhqSTFkc2cJ+oWPtQ=", Key));

    /// <summary>
    /// "short key" has nine characters, so it is not a valid AES key length.
    /// </summary>
    [Fact]
    public void KeyOfWrongLengthIsRefused() =>
        Assert.Throws<CryptographicException>(() => Encryption.EncryResult("Hello, world", "short key"));
}
