// Stand-in for VELRIVEX.ConfigManager.Rijndael, the maker's decryption of the settings it keeps
// encrypted. The hidden values of the code are not decoded here: each value is handed back
// unchanged (see README).
namespace VELRIVEX.ConfigManager
{
    public class Rijndael
    {
        public static Rijndael Instatnce { get; } = new Rijndael();

        public string Encrypt(string value)
        {
            return value;
        }

        public string Decrypt(string value)
        {
            return value;
        }
    }
}
