namespace UnicodeConvertor
{
    /// <summary>
    /// The built-in Kannada language that SaveLanguageData writes into ucfilter.dat. Each table
    /// entry is the Unicode text of the glyph at that byte. The slots 0x83..0x93 hold the letters and
    /// signs that NudiInitialRules and ShreeInitialRules write there, and U+0CD1 (arkavattu),
    /// U+0CCF (mahaprana), U+0CD5 and U+0CD6 (length marks) are the markers the later passes
    /// resolve. An empty entry is a byte with no known glyph or one the passes drop.
    /// </summary>
    public class KannadaData
    {
        public LANGUAGEID LId = LANGUAGEID.KANNADA;
        /// <summary>
        /// The encodings in the order of FontType and of the tables SaveLanguageData adds.
        /// </summary>
        public FONTENCODING[] fd = { FONTENCODING.ka_SHREE, FONTENCODING.ka_NUDI };
        public string Name = "Kannada";
        /// <summary>
        /// "Display name | FACE": FACE is the face-name prefix of the RTF runs in that encoding.
        /// </summary>
        public string[] FontType = { "Shree | SHREE-KAN", "Nudi | NUDI" };
        public string[] strNumerals = { "\u0CE6", "\u0CE7", "\u0CE8", "\u0CE9", "\u0CEA", "\u0CEB", "\u0CEC", "\u0CED", "\u0CEE", "\u0CEF" };

        /// <summary>Shree (SHREE-KAN-0850) glyphs for bytes 33..127, read as FirstHalf[byte - 33].</summary>
        public string[] strShreeFirstHalf = {
            /* 21 */ "!", "\u2018", "\u0950", "", "%", "-", "\u2019", "(",
            /* 29 */ ")", "*", "+", ",", "", ".", "/", "0",
            /* 31 */ "1", "2", "3", "4", "5", "6", "7", "8",
            /* 39 */ "9", ":", ";", "", "=", "\u0964", "?", "\u0C83",
            /* 41 */ "\u0C85", "\u0C86", "\u0C87", "\u0C88", "\u0C89", "\u0C8A", "\u0C8E", "\u0C8F",
            /* 49 */ "\u0C90", "\u0C92", "\u0C93", "\u0C94", "\u0C8B", "\u0C98\u0CC6", "\u0CA3", "\u0C95",
            /* 51 */ "\u0C95\u0CBF", "\u0CCD\u0C95", "\u0C96", "\u0C96", "\u0C96\u0CBF", "\u0CCD\u0C96", "\u0C97", "\u0C97\u0CBF",
            /* 59 */ "\u0CCD\u0C97", "\u0C98", "\u0C98", "\u0C98\u0CBF", "\u0CB6\u0CCD\u0CB0\u0CBF", "\u0CCD\u0C98", "\u0C99", "\u0CCD\u0C99",
            /* 61 */ "\u0C9A", "\u0C9A\u0CBF", "\u0CCD\u0C9A", "\u0C9B", "\u0C9B\u0CBF", "\u0CCD\u0C9B", "\u0C9C", "\u0C9C",
            /* 69 */ "\u0C9C\u0CBF", "\u0CCD\u0C9C", "", "\u0CCD\u0C9D", "\u0C9E", "\u0CCD\u0C9E", "\u0C9F", "\u0C9F",
            /* 71 */ "\u0C9F\u0CBF", "\u0CCD\u0C9F", "\u0CA0", "\u0CA0\u0CBF", "\u0CCD\u0CA0", "\u0CA1", "\u0CA1\u0CBF", "\u0CCD\u0CA1",
            /* 79 */ "\u0CA2", "\u0CCD\u0CA2", "\u0CA2\u0CBF", "\u0CA3", "\u0CD1", "\u0CA3\u0CBF", ""
        };

        /// <summary>Shree (SHREE-KAN-0850) glyphs for bytes 128..255, read as SecondHalf[byte - 128].</summary>
        public string[] strShreeSecondHalf = {
            /* 80 */ "", "", "\u0CBC", "\u0CC0", "\u0CC7", "\u0CC8", "\u0CCA", "\u0CCB",
            /* 88 */ "\u0965", "\u0CAE", "\u0C9D", "\u0C9D", "", "\u00D7", "", "",
            /* 90 */ "", "\u0CAB\u0CBC", "\u0CAB\u0CBC", "\u0CAF", "\u0CB1", "\u0CCD\u0CB1", "\u0CCD\u0CAB", "\u0CA7\u0CBF",
            /* 98 */ "\u0CA7\u0CBF", "", "", "\u0CCD\u0CB0", "\u0CCD\u0CA7", "", "", "\u0CAC",
            /* A0 */ "\u00A0", "\u0CCD\u0CA3", "\u0CCD\u0C95\u0CC3", "\u0CA4\u0CBF", "\u0CCD\u0CA4", "\u0CA5", "\u0CA5\u0CBF", "\u0CCD\u0CA5",
            /* A8 */ "\u0CA6", "\u0CA6\u0CBF", "\u0CCD\u0CA6", "\u0CA7", "", "", "\u0CA8", "\u0CA8\u0CBF",
            /* B0 */ "\u0CCD\u0CA8", "\u0CAA", "\u0CAA\u0CBF", "\u0CCD\u0CAA", "\u0CAB", "\u0CAB\u0CBF", "\u0CCD\u0CAB", "",
            /* B8 */ "\u0CAC", "\u0CAC\u0CBF", "\u0CCD\u0CAC", "\u0CAD", "\u0CAD\u0CBF", "\u0CCD\u0CAD", "\u0CCD\u0CAE", "\u0CAF",
            /* C0 */ "\u0CAF\u0CBF", "\u0CAF\u0CC6", "\u0CCD\u0CAF", "\u0CB0", "\u0CB0\u0CBF", "\u0CCD\u0CB0", "\u0CB2", "\u0CB2",
            /* C8 */ "\u0CB2\u0CBF", "\u0CCD\u0CB2", "\u0CB5", "\u0CB5\u0CBF", "\u0CCD\u0CB5", "\u0CB6", "\u0CB6\u0CBF", "\u0CCD\u0CB6",
            /* D0 */ "\u0CB7", "\u0CB7\u0CBF", "\u0CCD\u0CB7", "\u0CB8", "\u0CB8\u0CBF", "\u0CCD\u0CB8", "\u0CB9", "\u0CB9\u0CBF",
            /* D8 */ "\u0CCD\u0CB9", "\u0CB3", "\u0CB3\u0CBF", "\u0CCD\u0CB3", "", "\u0CBE", "\u0CBE", "\u0CBF",
            /* E0 */ "\u0CD5", "\u0CC1", "\u0CC1", "\u0CC2", "\u0CC2", "\u0CC1", "\u0CC6", "\u0CD6",
            /* E8 */ "\u0CCC", "\u0CCD\u0CAF", "\u0CC3", "\u0CC4", "\u0CD1", "\u0C82", "\u0CCC", "",
            /* F0 */ "\u0CCD\u0C95\u0CCD\u0CB0", "\u0CA4", "\u0CCD\u0C9C\u0CC8", "\u0CCD\u0C9F\u0CCD\u0CB0", "\u0CCD\u0CA4\u0CC8", "\u0CCD\u0CA4\u0CC3", "\u0CCD\u0CA4\u0CCD\u0CAF", "\u0CCD\u0CA4\u0CCD\u0CB0",
            /* F8 */ "\u0CCD\u0CAA\u0CCD\u0CB0", "\u0CCD\u0CB0\u0CC3", "\u0CCD\u0CB8\u0CCD\u0CB0", "\u0C95\u0CCD\u0CB7", "\u0C95\u0CCD\u0CB7\u0CBF", "\u0C9C\u0CCD\u0C9E", "\u0C9C\u0CCD\u0C9E", "\u0C9C\u0CCD\u0C9E\u0CBF"
        };

        /// <summary>Nudi glyphs for bytes 33..127, read as FirstHalf[byte - 33].</summary>
        public string[] strNudiFirstHalf = {
            /* 21 */ "!", "\"", "#", "$", "%", "&", "'", "(",
            /* 29 */ ")", "*", "+", ",", "-", ".", "/", "0",
            /* 31 */ "1", "2", "3", "4", "5", "6", "7", "8",
            /* 39 */ "9", ":", ";", "<", "=", ">", "?", "@",
            /* 41 */ "\u0C82", "\u0C83", "\u0C85", "\u0C86", "\u0C87", "\u0C88", "\u0C89", "\u0C8A",
            /* 49 */ "\u0C8B", "\u0C8E", "\u0C8F", "\u0C90", "\u0C92", "\u0C93", "\u0C94", "\u0C95",
            /* 51 */ "\u0C95\u0CBF", "\u0C96", "\u0C96", "\u0C96\u0CBF", "\u0C97", "\u0C97\u0CBF", "\u0C98", "\u0C98\u0CBF",
            /* 59 */ "\u0C99", "\u0C9A", "[", "\\", "]", "^", "_", "`",
            /* 61 */ "\u0C9A\u0CBF", "\u0C9B", "\u0C9B\u0CBF", "\u0C9C", "\u0C9C", "\u0C9C\u0CBF", "\u0CB0", "",
            /* 69 */ "\u0CC1", "\u0CB0\u0CBF", "\u0C9E", "\u0C9F", "\u0C9F", "\u0C9F\u0CBF", "\u0CA0", "\u0CA0\u0CBF",
            /* 71 */ "\u0CA1", "\u0CA1\u0CBF", "\u0CCF", "\u0CA3", "\u0CA3", "\u0CA4", "\u0CA4\u0CBF", "\u0CA5",
            /* 79 */ "\u0CA5\u0CBF", "\u0CA6", "{", "|", "}", "~", ""
        };

        /// <summary>Nudi glyphs for bytes 128..255, read as SecondHalf[byte - 128].</summary>
        public string[] strNudiSecondHalf = {
            /* 80 */ "", "", "", "\u0CC0", "\u0CC7", "\u0CC8", "\u0CCA", "\u0CCB",
            /* 88 */ "", "\u0CAE", "\u0C9D", "\u0C9D", "\u0CC7", "", "", "",
            /* 90 */ "", "", "", "\u0CAF", "", "", "", "",
            /* 98 */ "", "", "", "", "", "", "", "",
            /* A0 */ "\u00A0", "", "\u0CA6\u0CBF", "\u0CA8", "\u0CA8\u0CBF", "\u0CAA", "\u0CAA\u0CBF", "\u0CAC",
            /* A8 */ "\u0CAC", "\u0CAC\u0CBF", "\u0CB5", "\u0CB5\u0CBF", "\u0CAF\u0CBF", "", "\u0CB2", "\u0CB2",
            /* B0 */ "\u0CB2\u0CBF", "\u0CB6", "\u0CB6\u0CBF", "", "", "\u0CB7", "\u0CB7\u0CBF", "",
            /* B8 */ "\u0CB8", "\u0CB8\u0CBF", "\u0CB9", "\u0CB9\u0CBF", "\u0CB3", "\u0CB3\u0CBF", "\u0CB1", "\u0CDE",
            /* C0 */ "", "\u0CBE", "\u0CBF", "\u0CD5", "\u0CC1", "\u0CC1", "\u0CC2", "\u0CC2",
            /* C8 */ "\u0CC3", "\u0CC6", "\u0CD6", "\u0CCC", "\u0CCD\u0C95", "\u0CCD\u0C96", "\u0CCD\u0C97", "\u0CCD\u0C98",
            /* D0 */ "\u0CCD\u0C99", "\u0CCD\u0C9A", "\u0CCD\u0C9B", "\u0CCD\u0C9C", "\u0CCD\u0C9D", "\u0CCD\u0C9E", "\u0CCD\u0C9F", "\u0CCD\u0CA0",
            /* D8 */ "\u0CCD\u0CA1", "\u0CCD\u0CA2", "\u0CCD\u0CA3", "\u0CCD\u0CA4", "\u0CCD\u0CA5", "\u0CCD\u0CA6", "\u0CCD\u0CA7", "\u0CCD\u0CA8",
            /* E0 */ "\u0CCD\u0CAA", "\u0CCD\u0CAB", "\u0CCD\u0CAC", "\u0CCD\u0CAD", "\u0CCD\u0CAE", "\u0CCD\u0CAF", "\u0CCD\u0CB0", "\u0CCD\u0CB0",
            /* E8 */ "\u0CCD\u0CB2", "\u0CCD\u0CB5", "\u0CCD\u0CB6", "\u0CCD\u0CB7", "\u0CCD\u0CB8", "\u0CCD\u0CB9", "\u0CCD\u0CB3", "\u0CCD",
            /* F0 */ "\u0CD1", "\u0CC4", "\u0CD1", "\u0CBC", "", "", "", "",
            /* F8 */ "\u0CC3", "\u0CCD\u0CB1", "\u0CCD\u0CDE", "", "\u0CCF", "", "", ""
        };
    }
}
