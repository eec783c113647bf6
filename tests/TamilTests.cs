using System.Text;
using NUnit.Framework;

namespace UnicodeConvertor.Tests
{
    /// <summary>
    /// Text files in each Tamil encoding, converted from the window; each holds தமிழ் கொடு
    /// கோவில் வேலை பாட்டு ஸ்ரீ 2026.
    /// </summary>
    [TestFixture]
    public class TamilTests
    {
        const string Words = "தமிழ் கொடு கோவில் வேலை பாட்டு ஸ்ரீ ";

        static string Convert(string hex, int fontType)
        {
            using (FormDriver d = new FormDriver())
            {
                string result = d.ConvertText(Temp.Hex(hex + " 20 32 30 32 36"), 0, fontType);
                Assert.AreEqual(1, d.Messages.Count, string.Join("\n", d.Messages));
                return result;
            }
        }

        [Test]
        public void Tam()
        {
            Assert.AreEqual(Words + "2026", Convert("EE 49 9B 20 AA E8 A3 B4 20 AB E8 A3 4D 99 20 AB F5 AC F4 20 F0 A3 86 B4 20 FF", 0));
        }

        [Test]
        public void Tab()
        {
            Assert.AreEqual(Words + "2026", Convert("EE F1 A4 F6 A2 20 AA E8 A3 B4 20 AB E8 A3 F5 A4 F4 A2 20 AB F5 AC F4 20 F0 A3 EC A2 B4 20 FF", 1));
        }

        [Test]
        public void Tscii()
        {
            Assert.AreEqual(Words + "2026", Convert("BE C1 A2 FA 20 A6 B8 A1 CE 20 A7 B8 A1 C5 A2 F8 20 A7 C5 A8 C4 20 C0 A1 F0 CE 20 82", 2));
        }

        [Test]
        public void Aadhavin()
        {
            Assert.AreEqual(Words + "2026", Convert("A7 AA D3 AF D9 20 BC A1 DF C5 20 BD A1 DF AE D3 AD D9 20 BD AE BE AD 20 A9 DF A5 D9 C5 20 E0", 3));
        }

        /// <summary>ReAlignText moves prefix vowel signs behind their consonant and merges o/oo/au.</summary>
        [Test]
        public void ReAlignTextRules()
        {
            using (FormDriver d = new FormDriver())
            {
                Assert.AreEqual("கை", d.Form.ReAlignText("\u0BC8க"));
                Assert.AreEqual("கொ", d.Form.ReAlignText("\u0BC6கா"));
                Assert.AreEqual("கோ", d.Form.ReAlignText("\u0BC7கா"));
                Assert.AreEqual("கௌ", d.Form.ReAlignText("\u0BC6க\u0BCC"));
                // Not moved in front of unconverted text, nor at the end of the text.
                Assert.AreEqual("\u0BC6a", d.Form.ReAlignText("\u0BC6a"));
                Assert.AreEqual("க\u0BC8", d.Form.ReAlignText("க\u0BC8"));
                // An aa-sign glyph directly before i or ii is the letter ra.
                Assert.AreEqual("கரி", d.Form.ReAlignText("கா\u0BBF"));
            }
        }
    }
}
