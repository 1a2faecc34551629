/*
 * Holds the default key that Encryption and Decryption share through inheritance.
 */
namespace Wellenor.Cryption {
    internal class PrivateKey {
        public const string Key = "PLACEHOLDER-KEY-0123456789ABCDEF";
    }
}
