/*
 * Holds the byte-to-Unicode tables for four Tamil font encodings, each as a pair of arrays: 95
 * entries for bytes 33..127 and 128 entries for bytes 128..255. The fields fd and FontType and the
 * four table pairs are all declared in the same encoding order: TAM, TAB, TSCII, then Aadhavin. An
 * entry may hold several code points, such as a consonant with its vowel sign or virama, so one
 * byte can yield up to four characters. TAB, TSCII and Aadhavin keep plain ASCII for bytes 33..126
 * and put all Tamil in the upper half, while TAM replaces every ASCII letter position (0x41..0x5A,
 * 0x61..0x7A) with Tamil text, mostly syllables ending in the i or ii sign. For example, TAM bytes
 * EE 49 9B read SecondHalf[0x6E] = U+0BA4, FirstHalf[0x28] = U+0BAE U+0BBF and SecondHalf[0x1B] =
 * U+0BB4 U+0BCD, giving தமிழ்.
 */
namespace UnicodeConvertor
{
    /// <summary>
    /// The built-in Tamil language that SaveLanguageData writes into ucfilter.dat. Each table entry
    /// is the Unicode text of the glyph at that byte; bilingual fonts keep ASCII in the lower half,
    /// and prefix vowel signs are U+0BC6, U+0BC7 and U+0BC8, which ReAlignText moves behind the
    /// consonant. An empty entry is a byte with no known glyph.
    /// </summary>
    public class TamilData
    {
        /// <summary>
        /// TAMIL is 0, so Tamil sits first among the languages. Its four encodings in fd are
        /// FONTENCODING 0..3, the first values of that enum. Each value therefore equals its own
        /// index in fd with no offset: ta_TSC is 2 and is fd[2]. Kannada's values must first
        /// subtract 4.
        /// </summary>
        public LANGUAGEID LId = LANGUAGEID.TAMIL;
        /// <summary>
        /// The encodings in the order of FontType and of the tables SaveLanguageData adds.
        /// </summary>
        public FONTENCODING[] fd = { FONTENCODING.ta_TAM, FONTENCODING.ta_TAB, FONTENCODING.ta_TSC, FONTENCODING.ta_ADHA };
        public string Name = "Tamil";
        /// <summary>
        /// "Display name | FACE": FACE is the face-name prefix of the RTF runs in that encoding.
        /// </summary>
        public string[] FontType = { "TAM | TAM", "TAB | TAB", "TSCII | TSC", "Aadhavin | ADHAWIN" };
        /// <summary>
        /// Index n is the Tamil digit for n, from U+0BE6 for 0 to U+0BEF for 9, in the same
        /// ten-entry layout as Kannada's list. The glyph tables keep bytes 0x30..0x39 as ASCII
        /// digits in all four encodings. That is why the 2026 the tests append to each source comes
        /// out as ASCII rather than as these digits.
        /// </summary>
        public string[] strNumerals = { "\u0BE6", "\u0BE7", "\u0BE8", "\u0BE9", "\u0BEA", "\u0BEB", "\u0BEC", "\u0BED", "\u0BEE", "\u0BEF" };

        /// <summary>TAM glyphs for bytes 33..127, read as FirstHalf[byte - 33].</summary>
        public string[] strTAMFirstHalf = {
            /* 21 */ "!", "\"", "#", "$", "%", "&", "'", "(",
            /* 29 */ ")", "*", "+", ",", "-", ".", "/", "0",
            /* 31 */ "1", "2", "3", "4", "5", "6", "7", "8",
            /* 39 */ "9", ":", ";", "<", "=", ">", "?", "@",
            /* 41 */ "\u0B95\u0BBF", "\u0B99\u0BBF", "\u0B9A\u0BBF", "\u0B9E\u0BBF", "\u0BA3\u0BBF", "\u0BA4\u0BBF", "\u0BA8\u0BBF", "\u0BAA\u0BBF",
            /* 49 */ "\u0BAE\u0BBF", "\u0BAF\u0BBF", "\u0BB0\u0BBF", "\u0BB2\u0BBF", "\u0BB5\u0BBF", "\u0BB4\u0BBF", "\u0BB3\u0BBF", "\u0BB1\u0BBF",
            /* 51 */ "\u0BA9\u0BBF", "\u0BB8\u0BBF", "\u0BB7\u0BBF", "\u0B9C\u0BBF", "\u0BB9\u0BBF", "\u0B95\u0BCD\u0BB7\u0BBF", "\u0B95\u0BC0", "\u0B99\u0BC0",
            /* 59 */ "\u0B9A\u0BC0", "\u0B9E\u0BC0", "[", "\\", "]", "^", "_", "`",
            /* 61 */ "\u0BA3\u0BC0", "\u0BA4\u0BC0", "\u0BA8\u0BC0", "\u0BAA\u0BC0", "\u0BAE\u0BC0", "\u0BAF\u0BC0", "\u0BB0\u0BC0", "\u0BB2\u0BC0",
            /* 69 */ "\u0BB5\u0BC0", "\u0BB4\u0BC0", "\u0BB3\u0BC0", "\u0BB1\u0BC0", "\u0BA9\u0BC0", "\u0BB8\u0BC0", "\u0BB7\u0BC0", "\u0B9C\u0BC0",
            /* 71 */ "\u0BB9\u0BC0", "\u0B95\u0BCD\u0BB7\u0BC0", "\u0BF3", "\u0BF4", "\u0BF5", "\u0BB8\u0BCD", "\u0BB7\u0BCD", "\u0B9C\u0BCD",
            /* 79 */ "\u0BB9\u0BCD", "\u0B95\u0BCD\u0BB7\u0BCD", "{", "|", "}", "~", ""
        };

        /// <summary>TAM glyphs for bytes 128..255, read as SecondHalf[byte - 128].</summary>
        public string[] strTAMSecondHalf = {
            /* 80 */ "", "", "\u0B95\u0BCD", "\u0B99\u0BCD", "\u0B9A\u0BCD", "\u0B9E\u0BCD", "\u0B9F\u0BCD", "\u0BA3\u0BCD",
            /* 88 */ "\u0BA4\u0BCD", "\u0BA8\u0BCD", "\u0BAA\u0BCD", "\u0BAE\u0BCD", "\u0BAF\u0BCD", "", "", "",
            /* 90 */ "", "\u2018", "\u2019", "\u201C", "\u201D", "\u2022", "\u0BF9", "\u0BF8",
            /* 98 */ "\u0BB0\u0BCD", "\u0BB2\u0BCD", "\u0BB5\u0BCD", "\u0BB4\u0BCD", "\u0BB3\u0BCD", "", "", "\u0BB1\u0BCD",
            /* A0 */ "\u00A0", "\u0BA9\u0BCD", "\u0BCD", "\u0BBE", "\u0BBF", "", "\u0BC0", "\u0BC1",
            /* A8 */ "\u0BC2", "\u00A9", "\u0BC6", "\u0BC7", "\u0BC8", "\u0BFA", "\u0B9F\u0BBF", "\u0B9F\u0BC0",
            /* B0 */ "\u0B95\u0BC1", "\u0B99\u0BC1", "\u0B9A\u0BC1", "\u0B9E\u0BC1", "\u0B9F\u0BC1", "\u0BA3\u0BC1", "\u0BA4\u0BC1", "\u2022",
            /* B8 */ "\u0BA8\u0BC1", "\u0BAA\u0BC1", "\u0BAE\u0BC1", "\u0BAF\u0BC1", "\u0BB0\u0BC1", "\u0BB2\u0BC1", "\u0BB5\u0BC1", "\u0BB4\u0BC1",
            /* C0 */ "\u0BB3\u0BC1", "\u0BB1\u0BC1", "\u0BA9\u0BC1", "\u0B95\u0BC2", "\u0B99\u0BC2", "\u0B9A\u0BC2", "\u0B9E\u0BC2", "\u0B9F\u0BC2",
            /* C8 */ "\u0BA3\u0BC2", "\u0BA4\u0BC2", "", "\u0BA8\u0BC2", "\u0BAA\u0BC2", "\u0BAE\u0BC2", "\u0BAF\u0BC2", "\u0BB0\u0BC2",
            /* D0 */ "\u0BF6", "\u0BF7", "\u201C", "\u201D", "\u2018", "\u2019", "\u0BB2\u0BC2", "\u0BB5\u0BC2",
            /* D8 */ "\u0BB4\u0BC2", "\u0BB3\u0BC2", "\u0BB1\u0BC2", "\u0BA9\u0BC2", "\u0B85", "\u0B86", "\u0B87", "\u0B88",
            /* E0 */ "\u0B89", "\u0B8A", "\u0B8E", "\u0B8F", "\u0B90", "\u0B92", "\u0B93", "\u0B83",
            /* E8 */ "\u0B95", "\u0B99", "\u0B9A", "\u0B9E", "\u0B9F", "\u0BA3", "\u0BA4", "\u0BA8",
            /* F0 */ "\u0BAA", "\u0BAE", "\u0BAF", "\u0BB0", "\u0BB2", "\u0BB5", "\u0BB4", "\u0BB3",
            /* F8 */ "\u0BB1", "\u0BA9", "\u0BB8", "\u0BB7", "\u0B9C", "\u0BB9", "\u0B95\u0BCD\u0BB7", "\u0BB8\u0BCD\u0BB0\u0BC0"
        };

        /// <summary>TAB glyphs for bytes 33..127, read as FirstHalf[byte - 33].</summary>
        public string[] strTABFirstHalf = {
            /* 21 */ "!", "\"", "#", "$", "%", "&", "'", "(",
            /* 29 */ ")", "*", "+", ",", "-", ".", "/", "0",
            /* 31 */ "1", "2", "3", "4", "5", "6", "7", "8",
            /* 39 */ "9", ":", ";", "<", "=", ">", "?", "@",
            /* 41 */ "A", "B", "C", "D", "E", "F", "G", "H",
            /* 49 */ "I", "J", "K", "L", "M", "N", "O", "P",
            /* 51 */ "Q", "R", "S", "T", "U", "V", "W", "X",
            /* 59 */ "Y", "Z", "[", "\\", "]", "^", "_", "`",
            /* 61 */ "a", "b", "c", "d", "e", "f", "g", "h",
            /* 69 */ "i", "j", "k", "l", "m", "n", "o", "p",
            /* 71 */ "q", "r", "s", "t", "u", "v", "w", "x",
            /* 79 */ "y", "z", "{", "|", "}", "~", ""
        };

        /// <summary>TAB glyphs for bytes 128..255, read as SecondHalf[byte - 128].</summary>
        public string[] strTABSecondHalf = {
            /* 80 */ "", "", "\u0BE7", "\u0BE8", "\u0BE9", "\u0BEA", "\u0BEB", "\u0BEC",
            /* 88 */ "\u0BED", "\u0BEE", "\u0BEF", "", "", "", "", "",
            /* 90 */ "", "\u2018", "\u2019", "\u201C", "\u201D", "\u2022", "\u0BF2", "\u0BF0",
            /* 98 */ "\u0BF1", "", "", "", "", "", "", "",
            /* A0 */ "\u00A0", "", "\u0BCD", "\u0BBE", "\u0BBF", "\u2022", "\u0BC0", "\u0BC1",
            /* A8 */ "\u0BC2", "\u00A9", "\u0BC6", "\u0BC7", "\u0BC8", "", "\u0B9F\u0BBF", "\u0B9F\u0BC0",
            /* B0 */ "\u0B95\u0BC1", "\u0B99\u0BC1", "\u0B9A\u0BC1", "\u0B9E\u0BC1", "\u0B9F\u0BC1", "\u0BA3\u0BC1", "\u0BA4\u0BC1", "\u2022",
            /* B8 */ "\u0BA8\u0BC1", "\u0BAA\u0BC1", "\u0BAE\u0BC1", "\u0BAF\u0BC1", "\u0BB0\u0BC1", "\u0BB2\u0BC1", "\u0BB5\u0BC1", "\u0BB4\u0BC1",
            /* C0 */ "\u0BB3\u0BC1", "\u0BB1\u0BC1", "\u0BA9\u0BC1", "\u0B95\u0BC2", "\u0B99\u0BC2", "\u0B9A\u0BC2", "\u0B9E\u0BC2", "\u0B9F\u0BC2",
            /* C8 */ "\u0BA3\u0BC2", "\u0BA4\u0BC2", "", "\u0BA8\u0BC2", "\u0BAA\u0BC2", "\u0BAE\u0BC2", "\u0BAF\u0BC2", "\u0BB0\u0BC2",
            /* D0 */ "", "", "\u201C", "\u201D", "\u2018", "\u2019", "\u0BB2\u0BC2", "\u0BB5\u0BC2",
            /* D8 */ "\u0BB4\u0BC2", "\u0BB3\u0BC2", "\u0BB1\u0BC2", "\u0BA9\u0BC2", "\u0B85", "\u0B86", "\u0B87", "\u0B88",
            /* E0 */ "\u0B89", "\u0B8A", "\u0B8E", "\u0B8F", "\u0B90", "\u0B92", "\u0B93", "\u0B83",
            /* E8 */ "\u0B95", "\u0B99", "\u0B9A", "\u0B9E", "\u0B9F", "\u0BA3", "\u0BA4", "\u0BA8",
            /* F0 */ "\u0BAA", "\u0BAE", "\u0BAF", "\u0BB0", "\u0BB2", "\u0BB5", "\u0BB4", "\u0BB3",
            /* F8 */ "\u0BB1", "\u0BA9", "\u0BB8", "\u0BB7", "\u0B9C", "\u0BB9", "\u0B95\u0BCD\u0BB7", "\u0BB8\u0BCD\u0BB0\u0BC0"
        };

        /// <summary>TSCII glyphs for bytes 33..127, read as FirstHalf[byte - 33].</summary>
        public string[] strTSCFirstHalf = {
            /* 21 */ "!", "\"", "#", "$", "%", "&", "'", "(",
            /* 29 */ ")", "*", "+", ",", "-", ".", "/", "0",
            /* 31 */ "1", "2", "3", "4", "5", "6", "7", "8",
            /* 39 */ "9", ":", ";", "<", "=", ">", "?", "@",
            /* 41 */ "A", "B", "C", "D", "E", "F", "G", "H",
            /* 49 */ "I", "J", "K", "L", "M", "N", "O", "P",
            /* 51 */ "Q", "R", "S", "T", "U", "V", "W", "X",
            /* 59 */ "Y", "Z", "[", "\\", "]", "^", "_", "`",
            /* 61 */ "a", "b", "c", "d", "e", "f", "g", "h",
            /* 69 */ "i", "j", "k", "l", "m", "n", "o", "p",
            /* 71 */ "q", "r", "s", "t", "u", "v", "w", "x",
            /* 79 */ "y", "z", "{", "|", "}", "~", ""
        };

        /// <summary>TSCII glyphs for bytes 128..255, read as SecondHalf[byte - 128].</summary>
        public string[] strTSCSecondHalf = {
            /* 80 */ "\u0BE6", "\u0BE7", "\u0BB8\u0BCD\u0BB0\u0BC0", "\u0B9C", "\u0BB7", "\u0BB8", "\u0BB9", "\u0B95\u0BCD\u0BB7",
            /* 88 */ "\u0B9C\u0BCD", "\u0BB7\u0BCD", "\u0BB8\u0BCD", "\u0BB9\u0BCD", "\u0B95\u0BCD\u0BB7\u0BCD", "\u0BE8", "\u0BE9", "\u0BEA",
            /* 90 */ "\u0BEB", "\u2018", "\u2019", "\u201C", "\u201D", "\u0BEC", "\u0BED", "\u0BEE",
            /* 98 */ "\u0BEF", "\u0B99\u0BC1", "\u0B9E\u0BC1", "\u0B99\u0BC2", "\u0B9E\u0BC2", "\u0BF0", "\u0BF1", "\u0BF2",
            /* A0 */ "", "\u0BBE", "\u0BBF", "\u0BC0", "\u0BC1", "\u0BC2", "\u0BC6", "\u0BC7",
            /* A8 */ "\u0BC8", "\u00A9", "\u0BCC", "\u0B85", "\u0B86", "\u0B87", "\u0B88", "\u0B89",
            /* B0 */ "\u0B8A", "\u0B8E", "\u0B8F", "\u0B90", "\u0B92", "\u0B93", "\u0B94", "\u0B83",
            /* B8 */ "\u0B95", "\u0B99", "\u0B9A", "\u0B9E", "\u0B9F", "\u0BA3", "\u0BA4", "\u0BA8",
            /* C0 */ "\u0BAA", "\u0BAE", "\u0BAF", "\u0BB0", "\u0BB2", "\u0BB5", "\u0BB4", "\u0BB3",
            /* C8 */ "\u0BB1", "\u0BA9", "\u0B9F\u0BBF", "\u0B9F\u0BC0", "\u0B95\u0BC1", "\u0B9A\u0BC1", "\u0B9F\u0BC1", "\u0BA3\u0BC1",
            /* D0 */ "\u0BA4\u0BC1", "\u0BA8\u0BC1", "\u0BAA\u0BC1", "\u0BAE\u0BC1", "\u0BAF\u0BC1", "\u0BB0\u0BC1", "\u0BB2\u0BC1", "\u0BB5\u0BC1",
            /* D8 */ "\u0BB4\u0BC1", "\u0BB3\u0BC1", "\u0BB1\u0BC1", "\u0BA9\u0BC1", "\u0B95\u0BC2", "\u0B9A\u0BC2", "\u0B9F\u0BC2", "\u0BA3\u0BC2",
            /* E0 */ "\u0BA4\u0BC2", "\u0BA8\u0BC2", "\u0BAA\u0BC2", "\u0BAE\u0BC2", "\u0BAF\u0BC2", "\u0BB0\u0BC2", "\u0BB2\u0BC2", "\u0BB5\u0BC2",
            /* E8 */ "\u0BB4\u0BC2", "\u0BB3\u0BC2", "\u0BB1\u0BC2", "\u0BA9\u0BC2", "\u0B95\u0BCD", "\u0B99\u0BCD", "\u0B9A\u0BCD", "\u0B9E\u0BCD",
            /* F0 */ "\u0B9F\u0BCD", "\u0BA3\u0BCD", "\u0BA4\u0BCD", "\u0BA8\u0BCD", "\u0BAA\u0BCD", "\u0BAE\u0BCD", "\u0BAF\u0BCD", "\u0BB0\u0BCD",
            /* F8 */ "\u0BB2\u0BCD", "\u0BB5\u0BCD", "\u0BB4\u0BCD", "\u0BB3\u0BCD", "\u0BB1\u0BCD", "\u0BA9\u0BCD", "\u0B87", ""
        };

        /// <summary>Aadhavin (Adhawin-Tamil) glyphs for bytes 33..127, read as FirstHalf[byte - 33].</summary>
        public string[] strAadhFirstHalf = {
            /* 21 */ "!", "\"", "#", "$", "%", "&", "'", "(",
            /* 29 */ ")", "*", "+", ",", "-", ".", "/", "0",
            /* 31 */ "1", "2", "3", "4", "5", "6", "7", "8",
            /* 39 */ "9", ":", ";", "<", "=", ">", "?", "@",
            /* 41 */ "A", "B", "C", "D", "E", "F", "G", "H",
            /* 49 */ "I", "J", "K", "L", "M", "N", "O", "P",
            /* 51 */ "Q", "R", "S", "T", "U", "V", "W", "X",
            /* 59 */ "Y", "Z", "[", "\\", "]", "^", "_", "`",
            /* 61 */ "a", "b", "c", "d", "e", "f", "g", "h",
            /* 69 */ "i", "j", "k", "l", "m", "n", "o", "p",
            /* 71 */ "q", "r", "s", "t", "u", "v", "w", "x",
            /* 79 */ "y", "z", "{", "|", "}", "~", ""
        };

        /// <summary>Aadhavin (Adhawin-Tamil) glyphs for bytes 128..255, read as SecondHalf[byte - 128].</summary>
        public string[] strAadhSecondHalf = {
            /* 80 */ "", "", "", "", "", "", "", "",
            /* 88 */ "", "", "", "", "", "", "", "",
            /* 90 */ "", "", "", "", "", "", "", "",
            /* 98 */ "", "", "", "", "", "", "", "",
            /* A0 */ "\u0BB7", "\u0B95", "\u0B99", "\u0B9A", "\u0B9E", "\u0B9F", "\u0BA3", "\u0BA4",
            /* A8 */ "\u0BA8", "\u0BAA", "\u0BAE", "\u0BAF", "\u0BB0", "\u0BB2", "\u0BB5", "\u0BB4",
            /* B0 */ "\u0BB3", "\u0BB1", "\u0BA9", "\u0BB6", "\u0BB7", "\u0BB8", "", "",
            /* B8 */ "\u0BB9", "\u0B9C", "\u0B95\u0BCD\u0BB7", "", "\u0BC6", "\u0BC7", "\u0BC8", "\u0BC8",
            /* C0 */ "\u0BD0", "\u0B95\u0BC1", "\u0B99\u0BC1", "\u0B9A\u0BC1", "\u0B9E\u0BC1", "\u0B9F\u0BC1", "\u0BA3\u0BC1", "\u0BA4\u0BC1",
            /* C8 */ "\u0BA8\u0BC1", "\u0BAA\u0BC1", "\u0BAE\u0BC1", "\u0BAF\u0BC1", "\u0BB0\u0BC1", "\u0BB2\u0BC1", "\u0BB5\u0BC1", "\u0BB4\u0BC1",
            /* D0 */ "\u0BB3\u0BC1", "\u0BB1\u0BC1", "\u0BA9\u0BC1", "\u0BBF", "\u0BBF", "\u0BBF", "\u0BC0", "\u0BC0",
            /* D8 */ "\u0BC0", "\u0BCD", "\u0BCD", "\u0BCD", "\u0BCD", "\u0BCD", "\u0BCD", "\u0BBE",
            /* E0 */ "\u0BB8\u0BCD\u0BB0\u0BC0", "\u0B95\u0BC2", "", "\u0B9A\u0BC2", "\u0BC2", "\u0B9F\u0BC2", "\u0BA3\u0BBE", "\u0BB1\u0BBE",
            /* E8 */ "\u0BA9\u0BBE", "\u0BAA\u0BC2", "", "\u0BAF", "\u0BB0", "\u0BC2", "\u0BB7", "",
            /* F0 */ "\u0BB3\u0BC2", "\u0BF4", "\u0BF5", "\u0B85", "\u0B86", "\u0B87", "\u0B88", "\u0B89",
            /* F8 */ "\u0B8A", "\u0B8E", "\u0B8F", "\u0B90", "\u0B92", "\u0B93", "\u0B83", ""
        };
    }
}
