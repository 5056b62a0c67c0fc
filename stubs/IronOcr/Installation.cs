// Stand-in for IronOcr, written from the program's calls: the licence settings only. It checks
// no key and grants no licence, and it has no OCR engine.
namespace IronOcr
{
    public static class Installation
    {
        /// <summary>Kept as set; nothing reads it.</summary>
        public static string LicenseKey { get; set; }

        /// <summary>Always false: the stand-in grants no licence.</summary>
        public static bool IsValidLicense(string licenseKey)
        {
            return false;
        }
    }
}
