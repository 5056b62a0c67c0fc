/*
 * Checks in-place file encryption with EncryptFileTools: a temporary CSV is encrypted over itself,
 * then decrypted into separate files with the full password, a shortened one and a wrong one. The
 * message a failed decryption shows is gathered by MitDialogen from Bedienung.
 */
using System;
using System.IO;
using FileEncrypterC;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    public class VerschluesselungTests
    {
        [Fact]
        public void AFileEncryptedInPlaceIsRestoredWithTheSamePasswordAndOnlyItsFirstEightCharactersCount()
        {
            string ordner = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string datei = Path.Combine(ordner, "liste.csv"), klar = Path.Combine(ordner, "klar.csv"), falsch = Path.Combine(ordner, "falsch.csv");
            File.WriteAllText(datei, "Name;IBAN\nMüller;DE89370400440532013000\n");
            byte[] inhalt = File.ReadAllBytes(datei);

            // With the last argument true, the encrypted bytes end up in liste.csv itself, and no
            // tmp.enc.backup may be left behind.
            EncryptFileTools.Encrypt("geheimwort", datei, Path.Combine(ordner, "tmp.enc"), true);
            Assert.NotEqual(inhalt, File.ReadAllBytes(datei));
            Assert.False(File.Exists(Path.Combine(ordner, "tmp.enc.backup")));

            // The first eight characters of the encryption password are enough to restore the
            // exact bytes.
            EncryptFileTools.Decrypt("geheimwo", datei, klar, false);
            Assert.Equal(inhalt, File.ReadAllBytes(klar));
            MitDialogen(() => EncryptFileTools.Decrypt("anders", datei, falsch, false));
            Assert.NotEqual(inhalt, File.ReadAllBytes(falsch));
        }

        [Fact]
        public void AfterAWrongPasswordTheRightOneDecryptsIntoTheSameFile()
        {
            string ordner = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string datei = Path.Combine(ordner, "liste.csv"), klar = Path.Combine(ordner, "klar.csv");
            File.WriteAllText(datei, "Name;IBAN\nMüller;DE89370400440532013000\n");
            byte[] inhalt = File.ReadAllBytes(datei);
            EncryptFileTools.Encrypt("geheimwort", datei, Path.Combine(ordner, "tmp.enc"), true);

            // A wrong password shows exactly one dialog, and the later correct decryption into the
            // same klar.csv must still succeed.
            Assert.Single(MitDialogen(() => EncryptFileTools.Decrypt("anders", datei, klar, false)));
            EncryptFileTools.Decrypt("geheimwort", datei, klar, false);
            Assert.Equal(inhalt, File.ReadAllBytes(klar));
        }
    }
}
