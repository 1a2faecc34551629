using System;

namespace Wellenor.Cryption.Example {
    public class Program {
        /// <summary>
        /// Encrypts the text with the built-in key, or the given one, then decrypts it again.
        /// </summary>
        public static int Main(string[] args) {
            if (args.Length == 0) {
                Console.Error.WriteLine("usage: dotnet run --project example -- \"text\" [key]");
                return 1;
            }
            CryptionManager manager = CryptionManager.Instance;
            string cipher = args.Length > 1 ? manager.EnCode(args[0], args[1]) : manager.EnCode(args[0]);
            Console.WriteLine(cipher);
            Console.WriteLine(args.Length > 1 ? manager.DeCode(cipher, args[1]) : manager.DeCode(cipher));
            return 0;
        }
    }
}
