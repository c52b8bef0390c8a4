using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SysLicensGeneration
{
    /// <summary>
    /// Reads the license file License.lic beside the program: date, maximum users, key.
    /// </summary>
    internal class LicenseDetails
    {
        /// <summary>
        /// Reads the license lines, first writing a trial license where there is none.
        /// </summary>
        private static string[] ReadLicense()
        {
            string path = Path.Combine(AppContext.BaseDirectory, "License.lic");
            if (!File.Exists(path))
                File.WriteAllLines(path, new[] { DateTime.Today.ToString("yyyy-MM-dd"), "1" });
            return File.ReadAllLines(path);
        }

        /// <summary>
        /// Full for a key of this machine and license, else Trial or Expired.
        /// </summary>
        public LicenseStatus IsFullVersion()
        {
            string[] lines = ReadLicense();
            byte[] text = Encoding.UTF8.GetBytes(Environment.MachineName + lines[0] + lines[1]);
            if (lines.Length > 2 && lines[2] == Convert.ToHexString(SHA256.HashData(text)))
                return LicenseStatus.Full;
            return GetRemainingDayForExpiration() > 0 ? LicenseStatus.Trial : LicenseStatus.Expired;
        }

        /// <summary>
        /// Activation date, the first line.
        /// </summary>
        public DateTime GetProductInstalledDate()
        {
            return DateTime.ParseExact(ReadLicense()[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Days left of the 30-day trial, never below 0.
        /// </summary>
        public int GetRemainingDayForExpiration()
        {
            return Math.Max(0, 30 - (DateTime.Today - GetProductInstalledDate()).Days);
        }

        /// <summary>
        /// Product name in the file's version information.
        /// </summary>
        public string GetProductName(string p_FileName)
        {
            return FileVersionInfo.GetVersionInfo(p_FileName).ProductName;
        }

        /// <summary>
        /// Maximum users, the second line.
        /// </summary>
        public string GetMaxUsersAllowed()
        {
            return ReadLicense()[1];
        }
    }
}
