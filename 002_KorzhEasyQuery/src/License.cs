/*
 * Static front for the license state: setting IntKey stores the key and runs
 * EqLicenseVerifier.Verify on it, and the four flags report what that verification concluded.
 * Before IntKey is set, the verifier's field is zero, so IsValid reports false.
 */
using System;

namespace Korzh.EasyQuery
{ 
    public static class License
    {
        public static readonly string KeyFileName = "EasyQuery.lck";
 
        static string _key = "";

        internal static string IntKey { 
            get { return _key; }
            set { 
                _key = value; 
                EqLicenseVerifier.Verify(_key);
            }
        }

        /// <summary>
        /// Marked obsolete as an error, so any code using it fails to compile; unlike IntKey, its
        /// setter runs no verification.
        /// </summary>
        [Obsolete("Use License class in a particular edition of EasyQuery instead. For example, Korzh.EasyQuery.AspNetCore.License.Key = ...", error: true)]
        public static string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public static bool IsValid
        {
            get
            {
                return EqLicenseVerifier.IsValid();
            }
        }

        public static bool IsTrial
        {
            get
            {
               return EqLicenseVerifier.IsTrial();
            }
        }

        public static bool IsStart
        {
            get
            {
                return EqLicenseVerifier.IsStart();
            }
        }

        public static bool IsExpired
        {
            get
            {                
                return EqLicenseVerifier.IsExpired();
            }
        }
    }
}
