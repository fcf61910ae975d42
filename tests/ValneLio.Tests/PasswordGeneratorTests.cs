/*
 * Checks that PasswordGenerator honours its length, unique-character and character-class options,
 * and falls back to fixed defaults when given null options. The hashing tests pair a generated
 * salt string with a Base64 hash string, and also verify with the decoded byte forms. The last
 * test expects a plain, case-sensitive comparison when no salt is given.
 */
using System.Linq;
using ValneLio.Core;
using Xunit;

namespace ValneLio.Tests
{
    public class PasswordGeneratorTests
    {
        [Fact]
        public void GeneratedPasswordMeetsItsOptions()
        {
            var options = new PasswordOptions { RequiredLength = 12, RequiredUniqueChars = 8, RequireDigit = true, RequireLowercase = true, RequireUppercase = true, RequireNonAlphanumeric = true };
            var generator = new PasswordGenerator(options);

            // Output is random, so fifty passwords are checked to make a rule that only holds
            // sometimes likely to fail.
            for (int i = 0; i < 50; i++)
            {
                var password = generator.GenerateRandomPassword();
                Assert.True(password.Length >= 12);
                Assert.True(password.Distinct().Count() >= 8);
                Assert.Contains(password, char.IsDigit);
                Assert.Contains(password, char.IsLower);
                Assert.Contains(password, char.IsUpper);
                // The non-alphanumeric requirement is checked against the generator's own
                // character set at index 3.
                Assert.Contains(password, c => PasswordGenerator.randomChars[3].Contains(c));
            }
        }

        [Fact]
        public void UniqueCharactersLengthenThePasswordBeyondItsLength()
        {
            // Twenty unique characters cannot fit in four, so the generator must make the password
            // longer than RequiredLength.
            var generator = new PasswordGenerator(new PasswordOptions { RequiredLength = 4, RequiredUniqueChars = 20 });

            Assert.True(generator.GenerateRandomPassword().Distinct().Count() >= 20);
        }

        [Fact]
        public void WithoutOptionsThePasswordHasEightCharactersOfThreeClasses()
        {
            var password = new PasswordGenerator(null).GenerateRandomPassword();

            Assert.Equal(8, password.Length);
            Assert.Contains(password, char.IsDigit);
            Assert.Contains(password, char.IsLower);
            Assert.Contains(password, char.IsUpper);
        }

        [Fact]
        public void HashVerifiesOnlyTheRightPassword()
        {
            var salt = PasswordGenerator.GenerateSaltString();
            // The hash is a Base64 string, as the decode in the byte-form check below relies on.
            var hash = PasswordGenerator.ComputeHashString("S3cret!", salt);

            Assert.True(PasswordGenerator.VerifyPassword("S3cret!", salt, hash));
            // Changing only the case of one letter must fail.
            Assert.False(PasswordGenerator.VerifyPassword("s3cret!", salt, hash));
            Assert.True(PasswordGenerator.VerifyPassword("S3cret!", PasswordGenerator.GetSalt(salt), System.Convert.FromBase64String(hash)));
            // A hash array of the wrong length must be rejected rather than matched.
            Assert.False(PasswordGenerator.VerifyPassword("S3cret!", PasswordGenerator.GetSalt(salt), new byte[] { 1, 2, 3 }));
        }

        [Fact]
        public void WithoutSaltTheCompareIsPlain()
        {
            // An empty or null salt turns verification into plain string equality, which stays
            // case-sensitive.
            Assert.True(PasswordGenerator.VerifyPassword("plain", "", "plain"));
            Assert.False(PasswordGenerator.VerifyPassword("plain", null, "Plain"));
        }
    }
}
