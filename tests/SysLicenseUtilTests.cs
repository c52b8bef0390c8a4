/*
 * Checks SysLicenseUtil results against the License.lic beside the tests, which the first two
 * tests delete or rewrite before asserting; the third reads version information of the library
 * assembly and of a missing file.
 */
using System;
using System.IO;
using Xunit;

namespace SysLicensGeneration.Tests
{
    /// <summary>
    /// Tests of SysLicenseUtil over the one License.lic beside the tests.
    /// </summary>
    public class SysLicenseUtilTests
    {
        private static readonly string LicenseFile = Path.Combine(AppContext.BaseDirectory, "License.lic");

        [Fact]
        public void FirstUseStartsTheTrial()
        {
            // With no file, the next read writes today's date and user count 1.
            File.Delete(LicenseFile);
            Assert.Equal(LicenseStatus.Trial, SysLicenseUtil.GetLicenseStatus());
            Assert.Equal(DateTime.Today, SysLicenseUtil.GetActivationDate());
            Assert.Equal(30, SysLicenseUtil.GetRemainingDays());
            Assert.Equal("1", SysLicenseUtil.GetMaxUserAllowed());
        }

        [Fact]
        public void OldLicenseWithWrongKeyIsExpired()
        {
            // Dated 40 days back: 30 - 40 clamps to 0 days, and key 00FF fails the hash check, so
            // Expired.
            File.WriteAllLines(LicenseFile, new[] { DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd"), "5", "00FF" });
            Assert.Equal(LicenseStatus.Expired, SysLicenseUtil.GetLicenseStatus());
            Assert.Equal(0, SysLicenseUtil.GetRemainingDays());
            Assert.Equal("5", SysLicenseUtil.GetMaxUserAllowed());
        }

        [Fact]
        public void ProductNameComesFromTheFile()
        {
            Assert.Equal("Security", SysLicenseUtil.GetProductName(typeof(SysLicenseUtil).Assembly.Location));
            Assert.Throws<FileNotFoundException>(() => SysLicenseUtil.GetProductName("missing.dll"));
        }
    }
}
