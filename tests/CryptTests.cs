/*
 * Round-trip tests for Crypt's password and plain encodings, its outgoing log, and Factor's key
 * helpers.
 */
using System.Security.Cryptography;
using CalveLor.AppCommon;
using Xunit;

namespace CalveLor.Tests
{
    /// <summary>
    /// Szyfrowanie (Crypt) i kodowanie kluczy (Factor).
    /// </summary>
    public class CryptTests
    {
        [Fact]
        public void EncryptAdv_OdwracaDecryptAdvTylkoTymSamymHaslem()
        {
            string szyfr = Crypt.EncryptAdv("tekst jawny", "haslo1");

            Assert.Equal("tekst jawny", Crypt.DecryptAdv(szyfr, "haslo1"));
            // Decrypting with a different password must throw CryptographicException or a
            // subclass, not return garbage.
            Assert.ThrowsAny<CryptographicException>(() => Crypt.DecryptAdv(szyfr, "haslo2"));
        }

        [Fact]
        public void Code_OdwracaDecode()
        {
            Assert.Equal("ABC-123", Crypt.decode(Crypt.code("ABC-123")));
        }

        [Fact]
        public void WriteOutgoing_DwaWpisy_OdczytZwracaOba()
        {
            Pomoc.NowyKatalog();
            Crypt.write_outgoing("pierwszy wpis");
            Crypt.write_outgoing("drugi wpis");

            // Entries come back in write order, split on CRLF with empty pieces dropped.
            Assert.Equal(new[] { "pierwszy wpis", "drugi wpis" }, Crypt.odczyt_logow().Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void DekodujKod_PomijaDwaOstatnieZnaki()
        {
            string kod = Crypt.code("KOD-42");
            Assert.EndsWith("==", kod);
            var factor = new Factor("");

            // Only the text before the last two characters counts: replacing the trailing == with
            // xy still decodes to KOD-42.
            Assert.Equal("KOD-42", factor.DekodujKod(kod.Substring(0, kod.Length - 2) + "xy"));
            Assert.Equal("", factor.DekodujKod(""));
        }

        [Fact]
        public void KodeKey_PrzesuwaKodyZnakow()
        {
            // Pins the exact output for AB, so any change to the character shift breaks this test.
            Assert.Equal("260132", new Factor("").KodeKey("AB"));
        }
    }
}
