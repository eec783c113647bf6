using System;
using System.Collections.Generic;

namespace UnicodeConvertor
{
    /// <summary>
    /// Every font encoding of every language, numbered across languages: Tamil's four come first,
    /// so a Kannada value less EncodingOffset[1] (4) is its table index inside Kannada.
    /// </summary>
    public enum FONTENCODING
    {
        ta_TAM = 0,
        ta_TAB = 1,
        ta_TSC = 2,
        ta_ADHA = 3,
        ka_SHREE = 4,
        ka_NUDI = 5
    }

    /// <summary>
    /// A language's number is also its position in ucfilter.dat.
    /// </summary>
    public enum LANGUAGEID
    {
        TAMIL = 0,
        KANNADA = 1
    }

    /// <summary>
    /// Written first in ucfilter.dat.
    /// </summary>
    [Serializable]
    public class Header
    {
        public DateTime CompiledDate;
    }

    /// <summary>
    /// One language of ucfilter.dat. FontTypes, FontEncoding, FirstHalf and SecondHalf share one
    /// index, the font type.
    /// </summary>
    [Serializable]
    public class LangData
    {
        public LANGUAGEID LanguageId;
        public FONTENCODING[] FontEncoding;
        public string LangName;
        public List<string> FontTypes;
        public List<string> Numerals;
        public List<string[]> FirstHalf = new List<string[]>();
        public List<string[]> SecondHalf = new List<string[]>();
    }
}
