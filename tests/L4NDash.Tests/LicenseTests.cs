/*
 * Checks that FNProductKey reports IsValidKey as false for made-up codes given with a company and
 * product name, and for a license file that is absent or holds cut-off XML.
 */
using System.IO;
using Xunit;
using TelraLor;

namespace L4NDash.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void MadeUpCodeIsRefused()
        {
            Assert.False(new FNProductKey("A1234567890123456789012345678901234567890123456789012", "Company", "L4NDash").IsValidKey);
            Assert.False(new FNProductKey("short", "Company", "L4NDash").IsValidKey);
        }

        [Fact]
        public void MissingOrBrokenLicenseFileIsRefused()
        {
            string dir = TestContext.TempDir();
            Assert.False(new FNProductKey(Path.Combine(dir, "none.lic")).IsValidKey);
            // The XML stops after an opening element, so no key can be read from it.
            File.WriteAllText(Path.Combine(dir, "broken.lic"), "<License><LicenseKey>");
            Assert.False(new FNProductKey(Path.Combine(dir, "broken.lic")).IsValidKey);
        }
    }
}
