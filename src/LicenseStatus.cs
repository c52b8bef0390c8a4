namespace SysLicensGeneration
{
    /// <summary>
    /// License status of the product.
    /// </summary>
    public enum LicenseStatus
    {
        Trial,
        Full,
        Expired
    }
}
