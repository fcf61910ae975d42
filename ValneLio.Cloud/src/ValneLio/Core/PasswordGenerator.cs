/*
 * Creates random passwords that meet a PasswordOptions policy and derives and checks salted PBKDF2
 * password hashes. Every random choice in generation goes through NextRandom, which draws from a
 * cryptographic generator and rejects values that would bias the modulo. Hashing uses
 * Rfc2898DeriveBytes with default salt size, hash size and iteration count, and VerifyPassword
 * hashes with those defaults, so a hash built with other arguments will not verify. Salts and
 * hashes can be handled as raw bytes or as Base64 strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace ValneLio.Core
{
    public class PasswordGenerator
    {
        #region RandomPasswordGeneration        
        /// <summary>
        /// Index order matters: GenerateRandomPassword uses 0 for uppercase, 1 for lowercase, 2 for
        /// digits and 3 for symbols. Together the groups hold 66 distinct characters.
        /// </summary>
        public readonly static string[] randomChars = new[] {
            "ABCDEFGHJKLMNOPQRSTUVWXYZ",    // uppercase  without characters that can be confused with others            
            "abcdefghijkmnopqrstuvwxyz",    // lowercase without characters that can be confused with others
            "0123456789",                   // digits
            "!@$?_-"                        // non-alphanumeric
        };
        public PasswordOptions Options { get; set; }
        /// <summary>
        /// A null options object is replaced by a policy of 8 characters needing an uppercase
        /// letter, a lowercase letter and a digit.
        /// </summary>
        public PasswordGenerator(PasswordOptions options) {
            Options = options;
            if (Options == null)
            {
                Options = new PasswordOptions()
                {
                    RequiredLength = 8,
                    RequiredUniqueChars = 0,
                    RequireDigit = true,
                    RequireLowercase = true,
                    RequireNonAlphanumeric = false,
                    RequireUppercase = true,
                };
            }
        }
        /// <summary>
        /// First inserts one character from each required group at a random position, then keeps
        /// adding characters until both the length and the distinct-character count are met. Each
        /// added character first picks one of the four groups with equal chance, then a character
        /// inside it. With the default options, 3 required characters are placed and 5 more follow,
        /// giving 8.
        /// </summary>
        public string GenerateRandomPassword() {
            using (var rand = RandomNumberGenerator.Create())
            {
                List<char> chars = new List<char>();

                if (Options != null)
                {
                    if (Options.RequireUppercase) {
                        chars.Insert(NextRandom(rand, 0, chars.Count), randomChars[0][NextRandom(rand, 0, randomChars[0].Length)]);
                    }
                    if (Options.RequireLowercase)
                    {
                        chars.Insert(NextRandom(rand, 0, chars.Count), randomChars[1][NextRandom(rand, 0, randomChars[1].Length)]);
                    }
                    if (Options.RequireDigit)
                    {
                        chars.Insert(NextRandom(rand, 0, chars.Count), randomChars[2][NextRandom(rand, 0, randomChars[2].Length)]);
                    }
                    if (Options.RequireNonAlphanumeric)
                    {
                        chars.Insert(NextRandom(rand, 0, chars.Count), randomChars[3][NextRandom(rand, 0, randomChars[3].Length)]);
                    }            
                    // i starts at the current count and grows by one per added character, so it
                    // stays equal to chars.Count; the loop can run past RequiredLength when more
                    // distinct characters are still needed.
                    for (int i = chars.Count; i < Options.RequiredLength || chars.Distinct().Count() < Options.RequiredUniqueChars; i++)
                    {
                        string rcs = randomChars[NextRandom(rand, 0, randomChars.Length)];
                        chars.Insert(NextRandom(rand, 0, chars.Count), rcs[NextRandom(rand, 0, rcs.Length)]);
                    }            
                }
                return new string(chars.ToArray());
            }
        }
        /// <summary>
        /// Returns a uniform value in [minValue, maxValue), or minValue when the range is empty.
        /// Values at or above limit are redrawn so every remainder is equally likely: for range 25,
        /// uint.MaxValue % 25 is 20, so limit is 4294967275, an exact multiple of 25.
        /// </summary>
        private static int NextRandom(RandomNumberGenerator rng, int minValue, int maxValue)
        {
            if (maxValue <= minValue)
            {
                return minValue;
            }
            var range = (uint)(maxValue - minValue);
            var limit = uint.MaxValue - uint.MaxValue % range;
            var buffer = new byte[4];
            uint value;
            do
            {
                rng.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(minValue + value % range);
        }
        #endregion


        #region HashPassword
        /// <summary>
        /// A 24-byte salt or hash becomes a 32-character Base64 string.
        /// </summary>
        private const int SaltByteSize = 24;
        private const int HashByteSize = 24;
        private const int HasingIterationsCount = 10101;

        /// <summary>
        /// PBKDF2 over password and salt; the same password, salt, iteration count and size always
        /// give the same bytes.
        /// </summary>
        public static byte[] ComputeHash(string password, byte[] salt, int iterations = HasingIterationsCount, int hashByteSize = HashByteSize)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt))
            {
                pbkdf2.IterationCount = iterations;
                return pbkdf2.GetBytes(hashByteSize);
            }
        }
        public static string ComputeHashString(string password, byte[] salt, int iterations = HasingIterationsCount, int hashByteSize = HashByteSize) {            
            return Convert.ToBase64String(ComputeHash(password, salt, iterations, hashByteSize));
        }
        /// <summary>
        /// Expects the salt as Base64 and throws FormatException from Convert when it is not.
        /// </summary>
        public static string ComputeHashString(string password, string saltString, int iterations = HasingIterationsCount, int hashByteSize = HashByteSize)
        {
            var encSalt = Convert.FromBase64String(saltString);
            return Convert.ToBase64String(ComputeHash(password, encSalt, iterations, hashByteSize));
        }
        public static byte[] GenerateSalt(int saltByteSize = SaltByteSize) {
            using (var csprng = new RNGCryptoServiceProvider())
            {
                var salt = new byte[saltByteSize];
                csprng.GetBytes(salt);
                return salt;
            }            
        }
        public static string GenerateSaltString(int saltByteSize = SaltByteSize)
        {
            var salt = GenerateSalt(saltByteSize);
            return Convert.ToBase64String(salt);
        }
        public static byte[] GetSalt(string saltString)
        {
            return Convert.FromBase64String(saltString);
        }
        public static string GetSaltString(byte[] salt)
        {
            return Convert.ToBase64String(salt);
        }
        public static bool VerifyPassword(string password, byte[] passwordSalt, byte[] passwordHash)
        {
            var passwordComputedHash = PasswordGenerator.ComputeHash(password, passwordSalt, HasingIterationsCount, HashByteSize);
            return AreHashesEqual(passwordComputedHash, passwordHash);
        }
        public static bool VerifyPassword(string password, string passwordSaltString, string passwordHashString)
        {
            if (string.IsNullOrEmpty(passwordSaltString)) {
                return password.Equals(passwordHashString);
            }
            var passwordSalt = Convert.FromBase64String(passwordSaltString);
            var passwordHash = Convert.FromBase64String(passwordHashString);
            var passwordComputedHash = PasswordGenerator.ComputeHash(password, passwordSalt, HasingIterationsCount, HashByteSize);
            return AreHashesEqual(passwordComputedHash, passwordHash);
        }
        /// <summary>
        /// Folds any length mismatch and every byte difference into one value and loops without
        /// exiting early, so timing does not reveal where the first differing byte is. Hashes of 24
        /// and 23 bytes give a non-zero xor from the lengths alone and return false.
        /// </summary>
        private static bool AreHashesEqual(byte[] firstHash, byte[] secondHash)
        {
            int minHashLength = firstHash.Length <= secondHash.Length ? firstHash.Length : secondHash.Length;
            var xor = firstHash.Length ^ secondHash.Length;
            for (int i = 0; i < minHashLength; i++)
            {
                xor |= firstHash[i] ^ secondHash[i];
            }
            return 0 == xor;
        }
        #endregion
    }

    /// <summary>
    /// RequiredLength defaults to 8 while every Require flag defaults to false, so a bare new
    /// PasswordOptions() yields 8 characters drawn from random groups with no group guaranteed.
    /// </summary>
    public class PasswordOptions
    {
        public int RequiredUniqueChars { get; set; }
        public bool RequireDigit { get; set; }
        public bool RequireLowercase { get; set; }
        public bool RequireNonAlphanumeric { get; set; }
        public bool RequireUppercase { get; set; }
        public int RequiredLength { get; set; } = 8;
    }
}
