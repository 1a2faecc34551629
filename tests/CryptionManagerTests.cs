/*
 * Pins CryptionManager's shared instance to fixed Base64 cipher texts for its built-in key and a
 * given key, and checks that bad keys or input throw and that empty text round-trips.
 */
using System;
using System.Security.Cryptography;
using Xunit;

namespace Wellenor.Cryption.Tests {
    // Expected cipher texts come from openssl enc -aes-*-ecb -base64 (see README).
    public class CryptionManagerTests {
        /// <summary>
        /// Holds non-ASCII characters, so Cipher also fixes the text encoding applied before
        /// encryption.
        /// </summary>
        private const string Text = "hello 世界";
        private const string Cipher = "aZAcA+K9wVlHLwkvoK3rpQ==";
        private const string Key = "0123456789abcdef";
        private const string KeyCipher = "zPRTDIvDdDaSma89pq7tbA==";

        [Fact]
        public void EnCodeWithBuiltInKey() {
            Assert.Equal(Cipher, CryptionManager.Instance.EnCode(Text));
        }

        [Fact]
        public void DeCodeWithBuiltInKey() {
            Assert.Equal(Text, CryptionManager.Instance.DeCode(Cipher));
        }

        [Fact]
        public void EnCodeWithGivenKey() {
            Assert.Equal(KeyCipher, CryptionManager.Instance.EnCode("other", Key));
        }

        [Fact]
        public void DeCodeWithGivenKey() {
            Assert.Equal("other", CryptionManager.Instance.DeCode(KeyCipher, Key));
        }

        [Fact]
        public void BadInputThrows() {
            CryptionManager manager = CryptionManager.Instance;
            // A key other than the one behind Cipher must throw rather than return other text.
            Assert.Throws<CryptographicException>(() => manager.DeCode(Cipher, Key));
            // This 9-character key, unlike the 16-character Key, must be rejected.
            Assert.Throws<CryptographicException>(() => manager.EnCode(Text, "short key"));
            Assert.Throws<FormatException>(() => manager.DeCode("not base64!"));
        }

        [Fact]
        public void EmptyStringRoundTrips() {
            CryptionManager manager = CryptionManager.Instance;
            // Empty text must come back unchanged after encoding and decoding.
            Assert.Equal("", manager.DeCode(manager.EnCode("")));
        }
    }
}
