/*
 * Checks two things about the settings service. The password must be kept encrypted in the shared
 * application settings. A configuration must count as valid only with a certificate path and a
 * password that opens that certificate.
 */
using System.Net;
using Xunit;

namespace LANBENEX.ZSMOPLMsg.Gui.Tests
{
    public class SettingsServiceTests
    {
        [Fact]
        public void Password_IsStoredEncryptedAndReadBack()
        {
            var settings = TestData.Settings(TestData.CertificatePath, "tajne hasło");

            Assert.NotEqual("tajne hasło", Properties.Settings.Default.Password);
            // NetworkCredential turns the SecureString back into plain text for the comparison.
            Assert.Equal("tajne hasło", new NetworkCredential(string.Empty, settings.Password).Password);
            settings.Password = null;
            Assert.Null(settings.Password);
        }

        [Fact]
        public void IsValid_OnlyWithACertificateThatOpensWithThePassword()
        {
            Assert.False(TestData.Settings(null, TestData.CertificatePassword).IsValid());
            Assert.False(TestData.Settings(TestData.CertificatePath, null).IsValid());
            Assert.False(TestData.Settings(TestData.CertificatePath, "złe hasło").IsValid());
            Assert.True(TestData.Settings(TestData.CertificatePath, TestData.CertificatePassword).IsValid());
        }
    }
}
