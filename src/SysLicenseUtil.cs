using System;
using System.Runtime.CompilerServices;

namespace SysLicensGeneration
{
    /// <summary>
    /// Each function returns license status and related information.
    /// </summary>
    public static class SysLicenseUtil
    {
        /// <summary>
        /// License detail object.
        /// </summary>
        private static LicenseDetails objLiceDetail;

        /// <summary>
        /// Gets license status.
        /// </summary>
        /// <returns>LicenseStatus of the product.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LicenseStatus GetLicenseStatus()
        {
            // Nothing is cached in this class, so each call asks the shared instance again.
            return objLiceDetail.IsFullVersion();
        }

        /// <summary>
        /// Gets activation date.
        /// </summary>
        /// <returns>Activation date of the product.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime GetActivationDate()
        {
            return objLiceDetail.GetProductInstalledDate();
        }

        /// <summary>
        /// Gets remaining days.
        /// </summary>
        /// <returns>Remaining days for the expire.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetRemainingDays()
        {
            return objLiceDetail.GetRemainingDayForExpiration();
        }

        /// <summary>
        /// Gets product name.
        /// </summary>
        /// <param name="p_FileName">File name.</param>
        /// <returns>Product name.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProductName(string p_FileName)
        {
            // The file name is passed through unchanged, with no null or empty check here.
            return objLiceDetail.GetProductName(p_FileName);
        }

        /// <summary>
        /// Gets maximum users allowed.
        /// </summary>
        /// <returns>Maximum users allowed.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMaxUserAllowed()
        {
            // The limit is returned as a string, so callers must parse it before comparing user
            // counts.
            return objLiceDetail.GetMaxUsersAllowed();
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SysLicenseUtil()
        {

            // Runs once, before the first use of any member, so every getter shares this one
            // instance. If the LicenseDetails constructor throws, every later call into this class
            // throws TypeInitializationException.
            objLiceDetail = new LicenseDetails();
        }
    }
}
