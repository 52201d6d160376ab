using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PassWay.Scripts
{
    public class LibraryManager
    {
        Main main;

        public LibraryManager(Main _main)
        {
            main = _main;
        }

        /// <summary>
        /// Writes the entries to the library file as JSON, encrypted with AES under a key derived from the password.
        /// The file holds the salt, the IV, then the cipher text.
        /// </summary>
        public void SaveToFile(List<LibraryElement> elements, string password)
        {
            // A fresh salt per save gives each file its own key. It goes first because
            // LoadFromFile reads it from bytes 0 to 15.
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);

            byte[] json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(elements));
            using (Aes aes = CreateAes(password, salt))
            using (FileStream stream = new FileStream(main.libraryFile, FileMode.Create))
            {
                stream.Write(salt, 0, salt.Length);
                // The IV comes from Aes.Create and sits at bytes 16 to 31, so the cipher text
                // starts at byte 32.
                stream.Write(aes.IV, 0, aes.IV.Length);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(json, 0, json.Length);
                stream.Write(cipher, 0, cipher.Length);
            }
        }

        /// <summary>
        /// True when the library file opens with this password, or does not exist yet (a new library);
        /// false for a wrong password or a file that is no library.
        /// </summary>
        public bool IsValidFile(string password)
        {
            try
            {
                LoadFromFile(main.libraryFile, password);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
            catch (JsonException)
            {
                return false;
            }
            catch (System.ArgumentException)
            {
                return false;
            }
        }

        public List<LibraryElement> LoadFromFile(string file, string password)
        {
            if (!File.Exists(file))
                return new List<LibraryElement>();

            byte[] data = File.ReadAllBytes(file);
            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            // A file under 32 bytes makes Array.Copy throw ArgumentException, which IsValidFile
            // reports as false.
            System.Array.Copy(data, 0, salt, 0, 16);
            System.Array.Copy(data, 16, iv, 0, 16);
            using (Aes aes = CreateAes(password, salt))
            {
                aes.IV = iv;
                byte[] json = aes.CreateDecryptor().TransformFinalBlock(data, 32, data.Length - 32);
                // A JSON body of null falls back to an empty list.
                return JsonConvert.DeserializeObject<List<LibraryElement>>(Encoding.UTF8.GetString(json)) ?? new List<LibraryElement>();
            }
        }

        private static Aes CreateAes(string password, byte[] salt)
        {
            Aes aes = Aes.Create();
            // Save and load must share these 10000 iterations and the 32-byte key, or existing
            // files stop opening.
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password, salt, 10000))
                aes.Key = key.GetBytes(32);
            return aes;
        }
    }
}
