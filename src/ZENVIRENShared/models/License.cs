namespace ZENVIRENShared.models
{
    /// <summary>
    /// The licence as the licence file keeps it. Status is never stored: LicenseUtils sets it by
    /// validating the licence each time it is read.
    /// </summary>
    public class License
    {
        /// <summary>
        /// The sorted positions of the Register screen's package types.
        /// </summary>
        public enum PACKAGE_TYPE
        {
            UNLIMITED,
            LIMITED
        }

        public string LicenseCode { get; set; }
        public string LicenseKey { get; set; }
        public PACKAGE_TYPE PackageType { get; set; }
        public int Limit { get; set; }
        public int Counter { get; set; }

        /// <summary>
        /// "dd/MM/yyyy".
        /// </summary>
        public string ValidUntil { get; set; }

        public LicenseStatus Status { get; set; } = new LicenseStatus();

        public class LicenseStatus
        {
            /// <summary>
            /// VALID is 0, as Main's Sign tile reads it.
            /// </summary>
            public enum STATUS
            {
                VALID,
                EXPIRED,
                NOT_INSTALLED
            }

            public STATUS StatusOfLicense { get; set; } = STATUS.NOT_INSTALLED;
            public string Message { get; set; }
        }
    }
}
