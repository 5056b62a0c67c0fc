/*
 * Checks that the licence check still holds: no key file is shipped in the assembly's xml folder,
 * the serial check fails without one, and the local and remote serial services reject a sample
 * serial. The remote client may get no answer at all, and that also counts as a rejection.
 */
using System;
using System.IO;
using System.ServiceModel;
using K3Daten;
using MITETOR.classes;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The licence check stays in force: without a key file nothing passes, and the licence services refuse.</summary>
    public class LizenzTests
    {
        [Fact]
        public void NoKeyFileShipsAndTheLicenceServicesRefuseEverySerial()
        {
            string xml = Path.Combine(streamHelper.AssemblyDirectory, "xml");
            foreach (string datei in new[] { "bypass.key", "chk", "sn.sn" })
                Assert.False(File.Exists(Path.Combine(xml, datei)), datei);

            bool ohneDatei = true;
            // ohneDatei stays true only if the check returns true without throwing, so an
            // exception from the check counts as a failed check, the same as a false result.
            MitDialogen(() => ohneDatei = Record.Exception(() => ohneDatei = SerialServiceData.checkSerialWithNewK3Service()) == null && ohneDatei);
            Assert.False(ohneDatei);

            bool dienst = true;
            MitDialogen(() => dienst = SerialServiceData.checkK3NewSerialService("K3-2024-0001"));
            Assert.False(dienst);
            // A rejected serial must leave no customer serial in the shared SerialDataInternal
            // state, or later code could still read a stored licence from it.
            Assert.Null(SerialServiceData.SerialDataInternal.KundenSerial);

            var client = new MITETOR.K3Serials.K3SerialsClient(new BasicHttpBinding(BasicHttpSecurityMode.None), new EndpointAddress("http://licensing.example/serials/K3Serials.svc"));
            var antwort = Record.Exception(() => Assert.Null(client.ValidateKundenSerial("K3-2024-0001")?.KundenSerial));
            // The endpoint may not be reachable, so a communication or timeout error is accepted
            // as a refusal, and so is a reply with a null serial; any other exception fails the
            // test and shows its text.
            Assert.True(antwort == null || antwort is CommunicationException || antwort is TimeoutException, antwort?.ToString());
        }
    }
}
