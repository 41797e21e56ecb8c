using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ZENVIRENShared.models;

namespace ZENVIRENShared.utils
{
    /// <summary>
    /// STAND-IN for the vendor's licence verification, whose code format can't be had here: the
    /// licence file is read and written for real, but GetLicense and Validate accept no code, so
    /// no status is ever VALID. An empty code is NOT_INSTALLED, any other code is refused.
    /// </summary>
    public class LicenseUtils
    {
        private const string SECTION = "License";
        private const string DATE_FORMAT = "dd/MM/yyyy";

        public static string LicenseFile => Path.Combine(DirectoryUtils.GetCurrentExePath(), "GalleRix.lic");

        /// <summary>
        /// Reads the licence file, creating it first when it is missing, and validates what it
        /// holds: a stored status is never trusted.
        /// </summary>
        public static License ReadAndCreate()
        {
            if (!File.Exists(LicenseFile))
                Update(new License
                {
                    LicenseCode = string.Empty,
                    LicenseKey = GetRunKey(),
                    ValidUntil = DateTime.Today.ToString(DATE_FORMAT, CultureInfo.InvariantCulture)
                });

            INIFileUtils ini = new INIFileUtils(LicenseFile);
            int.TryParse(ini.IniReadValue(SECTION, "PackageType"), out int packageType);
            int.TryParse(ini.IniReadValue(SECTION, "Limit"), out int limit);
            int.TryParse(ini.IniReadValue(SECTION, "Counter"), out int counter);
            License license = new License
            {
                LicenseCode = ini.IniReadValue(SECTION, "Code"),
                LicenseKey = ini.IniReadValue(SECTION, "Key"),
                PackageType = (License.PACKAGE_TYPE)packageType,
                Limit = limit,
                Counter = counter,
                ValidUntil = ini.IniReadValue(SECTION, "ValidUntil")
            };
            license.Status = Validate(license);
            return license;
        }

        public static void Update(License license)
        {
            INIFileUtils ini = new INIFileUtils(LicenseFile);
            ini.IniWriteValue(SECTION, "Code", license.LicenseCode);
            ini.IniWriteValue(SECTION, "Key", license.LicenseKey);
            ini.IniWriteValue(SECTION, "PackageType", ((int)license.PackageType).ToString());
            ini.IniWriteValue(SECTION, "Limit", license.Limit.ToString());
            ini.IniWriteValue(SECTION, "Counter", license.Counter.ToString());
            ini.IniWriteValue(SECTION, "ValidUntil", license.ValidUntil);
        }

        /// <summary>
        /// The licence that a code gives for the run key. The vendor's format can't be read here,
        /// so it carries the code and key alone.
        /// </summary>
        public static License GetLicense(string code, string key)
        {
            return new License
            {
                LicenseCode = code,
                LicenseKey = key,
                ValidUntil = DateTime.Today.ToString(DATE_FORMAT, CultureInfo.InvariantCulture)
            };
        }

        public static License.LicenseStatus Validate(License license)
        {
            if (string.IsNullOrEmpty(license.LicenseCode))
                return new License.LicenseStatus { StatusOfLicense = License.LicenseStatus.STATUS.NOT_INSTALLED, Message = "לא מותקן רישיון" };

            return new License.LicenseStatus
            {
                StatusOfLicense = License.LicenseStatus.STATUS.NOT_INSTALLED,
                Message = "קוד הרישיון לא אומת: אימות רישיונות מול החברה אינו זמין בגרסה זו"
            };
        }

        /// <summary>
        /// This machine's run key, which the vendor needs to issue a code.
        /// </summary>
        private static string GetRunKey()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName));
                return BitConverter.ToString(hash, 0, 10);
            }
        }
    }
}
