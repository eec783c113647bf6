using System.Linq;
using System.Text;
using NUnit.Framework;

namespace UnicodeConvertor.Tests
{
    /// <summary>
    /// Text files in Nudi and Shree, converted from the window. The font bytes are written as
    /// Latin-1 characters, as the fonts' users see them.
    /// </summary>
    [TestFixture]
    public class KannadaTests
    {
        const string Words = "ಕನ್ನಡ ಕರ್ನಾಟಕ ಪ್ರಶ್ನೆ ಕೊಟ್ಟ ಭಾರತ ಧರ್ಮ ಕೀ ಶ್ರೀ ";

        public static string Convert(string latin1, int fontType)
        {
            using (FormDriver d = new FormDriver())
            {
                return d.ConvertText(Encoding.GetEncoding(28591).GetBytes(latin1), 1, fontType);
            }
        }

        public static void AreEqual(string expected, string actual)
        {
            Assert.AreEqual(expected, actual, "code points: " + string.Join(" ", actual.Select(c => ((int)c).ToString("X4"))));
        }

        [Test]
        public void Shree()
        {
            AreEqual(Words + "2026", Convert("PÜ®Ü°vÜ PÜ®ÝìoPÜ ±ÜÅÍæ° Pæãor »ÝÃÜñÜ «ÜÊÜáì Qà ]à 2026", 0));
        }

        [Test]
        public void Nudi()
        {
            AreEqual(Words + "2026", Convert("PÀ£ÀßqÀ PÀ£ÁðlPÀ ¥Àæ±Éß PÉÆlÖ ¨sÁgÀvÀ zsÀªÀÄð QÃ ²æÃ 2026", 1));
        }

        /// <summary>The initial passes' rewrites into the synthetic slots and the later merges.</summary>
        [Test]
        public void ShreeLetterAndSignRules()
        {
            // ಮ (Ê á), ಯ (¿ á), ಝ (Ã k á), ಕೈ (P æ ç), ಮೊ (Ê æ ã)
            AreEqual("ಮ ಯ ಝ ಕೈ ಮೊ", Convert("Êá ¿á Ãká Pæç Êæã", 0));
            // A line that ends in the tail, with no hook after it.
            AreEqual("ಝ", Convert("Ãk", 0));
        }

        [Test]
        public void NudiLetterAndSignRules()
        {
            // ಮ (ª À i), ಯ (A i À i), ಝ (g À h Ä), ಕೈ (P É Ê), ಕೋ (P É Æ Ã), ಧಿ (¢ ü)
            AreEqual("ಮ ಯ ಝ ಕೈ ಕೋ ಧಿ", Convert("ªÀi AiÀi gÀhÄ PÉÊ PÉÆÃ ¢ü", 1));
        }
    }
}
