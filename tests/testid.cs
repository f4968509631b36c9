/*
 * xUnit tests that pin down the exact output of each pipeline stage. This covers text cleaning,
 * phrase splitting, turning abbreviations and numbers into words, morphological analysis,
 * syllables, phonemes, and the full labelling run through a temporary file.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using silditaja;
using Xunit;

namespace silditaja.Tests
{
    public class testid
    {
        [Fact]
        public void LausestaPuhastabLause()
        {
            // Punctuation at the edges is trimmed, parentheses are dropped, a semicolon becomes a
            // comma, and foreign letters are folded, for example é to e and ø to ö.
            Assert.Equal("Tere, maailm", lausungid.Lausesta(" Tere, maailm!? ")[0].lausung);
            Assert.Equal("võru linn, on ilus, väga", lausungid.Lausesta("Wõru (linn) on ilus; väga.")[0].lausung);
            Assert.Equal("Cafe ja Senor, ärö", lausungid.Lausesta("Café ja Señor, Ærø")[0].lausung);
        }

        [Fact]
        public void FraseeriJagabSidesõnaJaKirjavahemärgiJuures()
        {
            // A split before "ja" keeps the conjunction at the start of the next phrase. A comma
            // split drops the comma itself.
            Assert.Equal(new[] { "Kala", "ja maja on ilusad" }, fraasid.fraseeri("Kala ja maja on ilusad", 3).Select(f => f.fraas.Trim()));
            Assert.Equal(new[] { "Üks kaks kolm neli", "viis kuus" }, fraasid.fraseeri("Üks kaks kolm neli, viis kuus", 3).Select(f => f.fraas.Trim()));
            // The parenthesised word becomes its own phrase and is preceded by an inserted
            // "sulgudes" phrase.
            Assert.Equal(new[] { "Mina elan", "sulgudes", "Tallinnas", "väga" }, fraasid.fraseeri("Mina elan (Tallinnas) väga", 3).Select(f => f.fraas.Trim()));
        }

        [Fact]
        public void SõnadeksTeebLühendiArvuJaAadressiSõnadeks()
        {
            Assert.Equal("doktor kakskümmend viis mari ät kool punkt ee ee", String.Join(" ", sonad.sõnadeks("Dr 25 mari@kool.ee").Select(w => w.sõna)));
            Assert.Equal(new[] { "aa", "bee" }, sonad.sõnadeks("a ; b").Select(w => w.sõna));
            // "25 000" with a space is read as the single number 25000, not as 25 and 0.
            Assert.Equal("kakskümmend viis tuhat ja viis tuhat", String.Join(" ", sonad.sõnadeks("25 000 ja 5 000").Select(w => w.sõna)));
            sonad.Sõna kool = sonad.sõnadeks("kool")[0];
            // The fields are checked in the order of the word's attributes: liik, tüüp, välde,
            // palat and rõhk.
            Assert.Equal(new[] { "S", "22", "3", "", "1" }, new[] { kool.liik, kool.tüüp, kool.välde, kool.palat, kool.rõhk });
        }

        /// <summary>
        /// A compound gives one field group per part, joined by "|". An unrecognised word gives "x"
        /// with empty fields, even when it begins with a known stem such as kala.
        /// </summary>
        [Theory]
        [InlineData("kalad", "kalad,S,17,1,,1")]
        [InlineData("kalamaja", "kala,S,17,1,,1|maja,S,17,2,,1")]
        [InlineData("xyzzy", "xyzzy,x,,,,")]
        [InlineData("teed", "teed,S,17,3,,1")]
        [InlineData("kalaxy", "kalaxy,x,,,,")]
        public void VormistaSõnaLeiabTüveJaLõpu(string sõna, string oodatud)
        {
            Assert.Equal(oodatud, analyys.VormistaSõna(sõna));
        }

        [Fact]
        public void FormatiivSobibVaidTingimustega()
        {
            Assert.True(analyys.FormatiivSobib("kooli", "d", "S", "22"));
            Assert.False(analyys.FormatiivSobib("kool", "d", "S", "22"));
            Assert.True(analyys.FormatiivSobib("ilus", "ad", "A", "11"));
            Assert.False(analyys.FormatiivSobib("ilus", "ad", "S", "11"));
            Assert.False(analyys.FormatiivSobib("kala", "n", "S", "17"));
        }

        [Theory]
        [InlineData("kala", "", true)]
        [InlineData("kala", "A", true)]
        [InlineData("kass", "A", false)]
        [InlineData("kass", "C", true)]
        [InlineData("kivi", "E", false)]
        [InlineData("söö", "W", true)]
        [InlineData("kalli", "Ci", true)]
        [InlineData("kaai", "Ci", false)]
        [InlineData("punane", "ne", true)]
        [InlineData("kala", "-e", true)]
        [InlineData("kale", "-e", false)]
        [InlineData("kala", "-W", false)]
        [InlineData("ta", "ike", false)]
        public void EelTingimusKõlbab(string tüvi, string tingimus, bool oodatud)
        {
            // An empty condition accepts any stem. Each other row fixes one accept or reject
            // decision that the analyser depends on.
            Assert.Equal(oodatud, analyys.EelTingimusKõlbab(tüvi, tingimus));
        }

        [Theory]
        [InlineData("1935", "tuhat üheksasada kolmkümmend viis")]
        [InlineData("25.", "kahekümne viies")]
        [InlineData("15.", "viieteistkümnes")]
        [InlineData("5-ga", "viiega")]
        [InlineData("3,5", "kolm koma viis")]
        [InlineData("5:7", "viis kuni seitse")]
        [InlineData("5-7", "viis, seitse")]
        [InlineData("007", "null null seitse")]
        [InlineData("2500000", "kaks miljonit viissada tuhat")]
        [InlineData("tel5", "tel viis")]
        public void NumberSõnadega(string arv, string oodatud)
        {
            // Repeated spaces are collapsed and the ends are trimmed first, so the test compares
            // only the words.
            Assert.Equal(oodatud, Regex.Replace(numbers.Number(arv), " +", " ").Trim());
        }

        [Fact]
        public void LaseÕhkuVeerib()
        {
            Assert.Equal("tee vee kolm", func.LaseÕhku("TV3"));
        }

        [Fact]
        public void SilpideksAnnabRõhud()
        {
            // Each compound part gets its own stress, so kala and maja both begin with a stressed
            // syllable.
            Assert.Equal(new[] { "ka:1", "la:0", "ma:1", "ja:0" }, silbid.silpideks("kalamaja").Select(s => s.silp + ":" + s.rõhk));
        }

        [Fact]
        public void FoneemideksAsendabTäpitähed()
        {
            // Both š and ž map to the same phoneme "sh".
            Assert.Equal(new[] { "q", "x", "c", "y", "sh", "sh", "a" }, foneemid.foneemideks("õäöüšža").Select(f => f.foneem));
        }

        [Fact]
        public void SildistaKirjutabSildiIgaleFoneemile()
        {
            string fail = System.IO.Path.GetTempFileName();
            sildid.Sildista("Kala ja maja on ilusad.", fail);
            string[] read = System.IO.File.ReadAllLines(fail);
            System.IO.File.Delete(fail);
            // The 18 lines are one per phoneme: the phrases "Kala" (4) and "ja maja on ilusad"
            // (14).
            Assert.Equal(18, read.Length);
            // In the tail of this label, 1,2,4 are the first phrase's words, syllables and
            // phonemes and 1 is its stressed syllables. Then 2,5,9,18 are the sentence's phrases,
            // words, syllables and phonemes.
            Assert.Equal("k,ka,1,2,kala,S,17,1,,1,2,4,1,2,4,1,2,5,9,18", read[0]);
            // The last phoneme belongs to the second phrase: 4 words, 7 syllables, 14 phonemes and
            // 4 stressed syllables.
            Assert.Equal("d,sad,0,3,ilusad,A,11,1,,1,3,6,4,7,14,4,2,5,9,18", read[17]);
        }
    }
}
