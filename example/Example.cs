/*
 * Prints five SysLicenseUtil results, one per line; the fourth reads the file named by the first
 * argument.
 */
#:project ../src/Security.csproj
using SysLicensGeneration;

Console.WriteLine(SysLicenseUtil.GetLicenseStatus());
Console.WriteLine(SysLicenseUtil.GetActivationDate());
Console.WriteLine(SysLicenseUtil.GetRemainingDays());
Console.WriteLine(SysLicenseUtil.GetProductName(args[0]));
Console.WriteLine(SysLicenseUtil.GetMaxUserAllowed());
