/*
 * Checks LanguageString lookups: under a culture with no translations the English text comes back,
 * and each property reads its own resource key.
 */
using System.Globalization;
using System.Threading;
using PanelConfigurator.Langs;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LanguageWithoutTranslationsFallsBackToEnglish()
        {
            // The UI culture belongs to the test's thread. It is restored in finally, so later
            // tests on that thread keep their culture even if an assertion fails.
            var old = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("tr-TR");
            try
            {
                Assert.Equal("Error while filling devices", LanguageString.ErrorWhileFillingDevices);
                Assert.Equal("Please assign IP to the panels", LanguageString.PleaseAssignIpToThePanels);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }

        [Fact]
        public void PropertyReadsItsOwnKeyNotItsName()
        {
            // Invalid_IP_Address reads the key "Invalid IP Address"; a resource stored under the
            // property name would leave it null.
            Assert.Equal("Invalid IP Address", LanguageString.Invalid_IP_Address);
            // InvalidIPAddress is a separate key whose text differs only in case, so the two
            // properties are not interchangeable.
            Assert.Equal("Invalid IP address", LanguageString.InvalidIPAddress);
        }
    }
}
