/*
 * Gives one shared entry point that passes text to an Encryption or Decryption helper. Each call
 * uses either the built-in Key or a key the caller supplies. Text encoded here decodes only with
 * the same key.
 */
namespace Wellenor.Cryption {
    public class CryptionManager {
        private static CryptionManager me;
        private Encryption enCode;
        private Decryption deCode;
        public CryptionManager() {
            enCode = new Encryption();
            deCode = new Decryption();
        }

        public static CryptionManager Instance {
            get {
                // The shared instance is built on first access and reused after that.
                if (me == null)
                    me = new CryptionManager();
                return me;
            }
        }

        public string EnCode(string context) {
            return enCode.EncipheringContent(context);
        }

        public string DeCode(string context) {
            return deCode.DecipheringContent(context);
        }

        public string EnCode(string context, string newKey) {
            return enCode.EncipheringContent(context, newKey);
        }

        public string DeCode(string context, string newKey) {
            return deCode.DecipheringContent(context, newKey);
        }
    }
}
