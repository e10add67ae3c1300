/*
 * Sorts a license key string into one of five states kept in one static field; License.IntKey
 * calls Verify and the Is* methods then read that field. An empty key gives the start state.
 * Otherwise the last twelve characters are checked against the product and version numbers and
 * against bytes decoded from the leading base64url part, and a dated trial key is compared with
 * the current UTC time. Any failed check or thrown exception leaves the state at zero, read as not
 * valid. The field is shared by all callers without locking, so the last Verify call decides.
 */
using System;

namespace Korzh.EasyQuery
{
    internal static class EqLicenseVerifier
    {
        static int _keyType = 0;

        static string tokenSymbols = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        public static void Verify(string key)
        {
            // Reset first, so a failing or throwing check never keeps the previous key's state.
            _keyType = 0;

            if (string.IsNullOrEmpty(key))
            {
                _keyType = 1;
                return;
            }

            try
            {
                byte[] signature = FromBase64UrlString(key.Substring(0, key.Length - 12));
                string token = key.Substring(key.Length - 12);

                string tokenStart = ToBase36(EqVersionInfo._productNum);
                if (token[0] != tokenStart[0] || token[2] != tokenStart[1])
                    return;

                byte b = (byte)(EqVersionInfo.MinorNum % 4);
                var sum = EqVersionInfo.MajorNum + EqVersionInfo.MinorNum;
                if (token[6 + b] != EncChar(sum, 19))
                    return;

                if (token[1] != EncChar(signature[3], 20))
                    return;

                _keyType = (token[3] != EncChar(signature[5], 20)) ? 3 : 4;
                if (_keyType == 3)
                {
                    // Four base-36 characters are turned into an integer and parsed as a yyMMdd
                    // date; a date already passed turns the trial state into the expired one.
                    var dt = DateTime.ParseExact(FromBase36(token.Substring(4, 2) + token.Substring(10, 2)).ToString(), "yyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    if (DateTime.UtcNow > dt)
                        _keyType = 2;
                }
            }
            catch { }
        }

        private static char EncChar(int x, byte b = 20)
        {
            // Maps x onto one of b capital letters starting at 'A'; for x = 45 and b = 20, 45 % 20
            // = 5 gives 'F'.
            return (char)(65 + (x % b));
        }

        private static byte[] FromBase64UrlString(string value)
        {
            string b = value;
            b = b.Replace('-', '+');
            b = b.Replace('_', '/');

            // Restores the padding that base64url drops; a length with remainder 1 can't be valid
            // base64, so it throws.
            switch (b.Length % 4)
            {
                case 0:
                    break;
                case 2:
                    b += "==";
                    break;
                case 3:
                    b += "=";
                    break;
                default:
                    throw new FormatException("Illegal base64 url string!");
            }
            return Convert.FromBase64String(b);
        }

        private static int FromBase36(string value)
        {
            var ret = 0;
            for (var i = 0; i < value.Length; i++)
            {
                // Reads the string as base 36 over tokenSymbols, most significant digit first;
                // "10" gives 1 * 36 + 0 = 36.
                ret += tokenSymbols.IndexOf(value[i]) * (int)Math.Pow(tokenSymbols.Length, value.Length - i - 1);
            }
            return ret;
        }

        private static string ToBase36(int value)
        {
            var ret = "";
            while (value > 0)
            {
                // Digits are produced from the least significant end and prepended; a value of
                // zero yields an empty string.
                ret = tokenSymbols[(value % tokenSymbols.Length)] + ret;
                value = (value / tokenSymbols.Length);

            }
            return ret;
        }

        public static bool IsValid()
        {
            return (_keyType != 0);
        }

        public static bool IsTrial()
        {
            return (_keyType == 2 || _keyType == 3);
        }

        public static bool IsExpired()
        {
            return (_keyType == 2);
        }

        public static bool IsStart()
        {
            return (_keyType == 1);
        }
    }
}
