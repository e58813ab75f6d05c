// Stand-in for VELRIVEX.Utils.Encryption, the maker's AES helper. The hidden values of the code
// are not decoded here: each value is handed back unchanged (see README).
namespace VELRIVEX.Utils
{
    public static class Encryption
    {
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            return plainText;
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            return cipherText;
        }
    }
}
