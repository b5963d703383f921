/*
 * Computes an MD5 digest of a string's UTF-8 bytes and returns it as lowercase hexadecimal text.
 */
using System.Security.Cryptography;
using System.Text;

namespace Meldevo.Core
{
    public static class HashHelper
    {
        public static string GetMD5Hash(string input)
        {
            var x = new MD5CryptoServiceProvider();
            byte[] bs = Encoding.UTF8.GetBytes(input);
            bs = x.ComputeHash(bs);
            var sb = new StringBuilder();
            // Each byte becomes exactly two hex digits, so the result is always 32 characters
            // long; a byte of 10 gives "0a".
            foreach (byte b in bs)
            {
                sb.Append(b.ToString("x2").ToLower());
            }

            return sb.ToString();
        }
    }
}
