using System;
using System.Security.Cryptography;
using System.Text;

namespace PassWay.Scripts
{
    /// <summary>
    /// Mixes a random password: a few characters of every set, the rest from all of them, then shuffled.
    /// </summary>
    public class PasswordMixer
    {
        private const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        private const string Digits = "0123456789";
        private const string Symbols = "!@#$%^&*()-_=+[]{};:,.<>?";

        public string Password { get; private set; }

        public static PasswordMixer RandomPasswordSeconds(int length, bool useSymbols, int minimumOfEachSet)
        {
            string[] sets = useSymbols ? new[] { Letters, Digits, Symbols } : new[] { Letters, Digits };
            StringBuilder password = new StringBuilder();
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                foreach (string set in sets)
                    for (int i = 0; i < minimumOfEachSet && password.Length < length; i++)
                        password.Append(set[Next(random, set.Length)]);

                string all = string.Concat(sets);
                while (password.Length < length)
                    password.Append(all[Next(random, all.Length)]);

                for (int i = password.Length - 1; i > 0; i--)
                {
                    int j = Next(random, i + 1);
                    char swap = password[i];
                    password[i] = password[j];
                    password[j] = swap;
                }
            }
            return new PasswordMixer { Password = password.ToString() };
        }

        private static int Next(RandomNumberGenerator random, int count)
        {
            byte[] buffer = new byte[8];
            random.GetBytes(buffer);
            return (int)(BitConverter.ToUInt64(buffer, 0) % (ulong)count);
        }
    }
}
