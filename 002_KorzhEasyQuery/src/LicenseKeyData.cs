/*
 * Plain data holders of string properties, one with two key strings and one with a key and two
 * descriptors, without behaviour.
 */
using System;

namespace Korzh.EasyQuery
{
    public class LicenseKeyPayload
    {
        public String Key { get; set; }

        public String Key2 { get; set; }
    }

    public class LicenseKeyResponse
    {
        public String Key { get; set; }

        public String BackendType { get; set; }

        public String AppType { get; set; }
    }

}
