// Stand-in for the JSLicense licence component, which no package registry serves. The provider
// always refuses: it grants no licence, whatever the context, file, setting or date. Nothing here
// or in the program makes a JSLicenseFile; a test may build its own.
using System;
using System.ComponentModel;

namespace JSLicense
{
    /// <summary>
    /// The LicenseProvider named on frmMain. It returns no licence, so LicenseManager.IsValid
    /// reports the component as unlicensed.
    /// </summary>
    public class JSLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}

namespace JSLicense.LicenseFile
{
    /// <summary>
    /// A licence as the program reads it: holder, name, description, agreement text, the
    /// product's watermark flag and, when it is not valid, the reason.
    /// </summary>
    public class JSLicenseFile : License
    {
        public string FailureReason { get; set; }
        public LicenseUser User { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string LicenseAgreementRTF { get; set; }
        public LicenseProduct Product { get; set; }

        public override string LicenseKey
        {
            get { return string.Empty; }
        }

        public override void Dispose()
        {
        }
    }

    public class LicenseUser
    {
        public string Name { get; set; }
    }

    public class LicenseProduct
    {
        public bool IsWatermarked { get; set; }
    }
}
