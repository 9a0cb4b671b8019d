// Stands in for the commercial NReco.PdfRenderer (not served by NuGet): License.
namespace NReco.PdfRenderer
{
    /// <summary>
    /// The stand-in needs no license: the key is taken and neither made nor checked.
    /// </summary>
    public static class License
    {
        public static void SetLicenseKey(string owner, string key)
        {
        }
    }
}
