/*
 * Converts text written in Tamil and Kannada 8-bit font encodings to Unicode, for plain text, RTF
 * and KWP source files, from a Windows form. At construction it deserializes per-language tables
 * from ucfilter.dat, keys every known font name into fontsDef, merges in an optional font matching
 * list and fills the language and font combo boxes. Convert dispatches on the source file type.
 * The txt, rtf and kwp converters send text through TXTConvert, which maps each character code
 * through the FirstHalf, SecondHalf and Numerals arrays, runs a Kannada pre-pass on raw codes and
 * runs a Tamil or Kannada reordering pass on the Unicode result. The tables and
 * nActiveLanguage/nActiveFontType are shared form state: the combo handlers,
 * GetLanguageAndFontType and KWPConvert set them and TXTConvert reads them, so they must be set
 * before each conversion call. All work runs on the UI thread, and Application.DoEvents is what
 * lets the Abort button clear bProcess in the middle of a run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace UnicodeConvertor
{
    public partial class frmUC : Form
    {
        /// <summary>
        /// When set, LoadLanguageData keeps only each language's first font type and skips the font
        /// matching list. btnConvert_Click then refuses sources over 2536 bytes, or over 5120 bytes
        /// for names ending in ".kwp".
        /// </summary>
        public Boolean TRIAL = false;
        /// <summary>
        /// Lookup table for the active language and font type, reloaded from LD by TXTtoTXTConvert
        /// or GetLanguageAndFontType before TXTConvert reads it. It is indexed by code minus 33 for
        /// codes 33 to 127, so it needs 95 entries. An entry may hold more than one character.
        /// </summary>
        string[] FirstHalf;
        /// <summary>
        /// Indexed by code minus 128 for codes 128 to 255, so it needs 128 entries. The codes that
        /// InitialPass inserts in that range and the targets of htXtndChar are also looked up here.
        /// </summary>
        string[] SecondHalf;
        /// <summary>
        /// Indexed by digit value, the code minus 48. It is used only for '0' to '9' and only when
        /// chkNumeral is unchecked.
        /// </summary>
        string[] Numerals;

        /// <summary>
        /// Run flag. btnConvert_Click sets it, and it is cleared when a conversion finishes, fails,
        /// or the user confirms Abort in btnClose_Click. The conversion loops poll it after
        /// Application.DoEvents, which is the only point where an Abort click can run.
        /// </summary>
        Boolean bProcess;
        /// <summary>
        /// True when the destination came from the save dialog, which has already asked about
        /// overwriting, so btnConvert_Click skips its own prompt. It is cleared on each convert and
        /// each time a new source is picked.
        /// </summary>
        Boolean bOverWrite;
        /// <summary>
        /// Index into LD of the language whose tables are active. ProcessFile sets it to -1 when
        /// the language combo shows "--Auto--".
        /// </summary>
        int nActiveLanguage = 0;
        /// <summary>
        /// Index into the active language's FontTypes, FontEncoding, FirstHalf and SecondHalf
        /// lists. ProcessFile sets it to -1 when the font combo shows "--Auto--".
        /// </summary>
        int nActiveFontType = 0;
        /// <summary>
        /// Elapsed conversion time in milliseconds, read from stopwatch for the completion and
        /// abort messages.
        /// </summary>
        long TimeInterval;
        Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Built once in the constructor from READLINE and reused for every text conversion.
        /// </summary>
        Regex reReadLine;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox tbSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFileType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnDestination;
        private System.Windows.Forms.TextBox tbDestination;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbFontType;
        private System.Windows.Forms.ComboBox cbLang;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbOutput;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbFind;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbReplace;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ProgressBar pbprocess;
        private System.Windows.Forms.CheckBox chkNumeral;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListView lvFont;
        private System.Windows.Forms.ColumnHeader colFont;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.Button btnRegister;

        /// <summary>
        /// Ties one font name to the LD index of its language (nLang), the position of its encoding
        /// within that language's lists (nTypeIndex), and the font to put on converted RTF text.
        /// </summary>
        public class FontsDefined
        {
            public int nLang;
            public int nTypeIndex;
            public string strReplaceFont;

            public FontsDefined(int language, int typeindex, string replacefont = "") 
            {
                nLang = language;
                nTypeIndex = typeindex;
                strReplaceFont = replacefont;
            }
        };

        /// <summary>
        /// Keyed by uppercase font name. Entries from ucfilter.dat are added first, and
        /// LoadFontList adds only names not already present, so the first definition of a name
        /// wins.
        /// </summary>
        private Dictionary<string, FontsDefined> fontsDef = new Dictionary<string, FontsDefined>();

        /// <summary>
        /// Encoding names accepted in the font matching file. The part of each key before the
        /// underscore must also be a key of LanguageIndex, because LoadFontList finds the language
        /// that way.
        /// </summary>
        public Dictionary<string, FONTENCODING> strFontEncoding = new Dictionary<string, FONTENCODING>()
        {
            {"TA_TAM",FONTENCODING.ta_TAM }
            ,{"TA_TAB", FONTENCODING.ta_TAB}
            ,{"TA_TSC",FONTENCODING.ta_TSC}
            ,{"TA_ADHA",FONTENCODING.ta_ADHA}
            ,{"KA_SHREE",FONTENCODING.ka_SHREE}
            ,{"KA_NUDI",FONTENCODING.ka_NUDI}
        };

        /// <summary>
        /// LoadFontList uses the LANGUAGEID value directly as an index into LD and EncodingOffset.
        /// The enum order must therefore match the order in which languages are stored in
        /// ucfilter.dat.
        /// </summary>
        public Dictionary<string, LANGUAGEID> LanguageIndex = new Dictionary<string, LANGUAGEID>()
        {
            {"TA",LANGUAGEID.TAMIL }
            ,{"KA",LANGUAGEID.KANNADA}
        };

        /// <summary>
        /// Per-language offset subtracted from a FONTENCODING value to get the font type index
        /// within that language. Language index 0 has offset 0 and index 1 has offset 4, so an
        /// encoding value of 5 maps to type index 1 for the second language.
        /// </summary>
        public int[] EncodingOffset = {0,4 /* Total no of Tamil Entries */ };

        /// <summary>
        /// Lazy match up to the first line feed. Without RegexOptions.Singleline the dot never
        /// matches "\n", so each match is one line plus its terminator. Text after the last line
        /// feed does not match at all, which is why TXTtoTXTConvert appends a line end first.
        /// </summary>
        public string READLINE = @".*?\n";

        /// <summary>
        /// Characters used by ShreeInitialRules: a 0xE0 that directly follows any of them is moved
        /// in front of it.
        /// </summary>
        private string strShreeUnder = "RVY^`cfjlnrux{¡¤§ª\u00AD°³¶º½¾ÂÅÉÌÏÒÕØÛðñòóôõö÷øùúûüýþÿ";
        /// <summary>
        /// Characters used by NudiInitialRules: a 0xC3 or 0xCA that directly follows any of them is
        /// moved in front of it.
        /// </summary>
        private string strNudiUnder = "ÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîñùúóû";

        /// <summary>
        /// TXTConvert checks this table before its range tests, and a character whose code is a key
        /// is looked up by the mapped value instead. Every mapped value lies between 128 and 181,
        /// so these characters index SecondHalf rather than passing through unchanged as codes
        /// above 255 otherwise would.
        /// </summary>
        private Hashtable htXtndChar = new Hashtable(){
            
            {8249, 139}, {402, 131}, {710, 136}, {8250, 155}, {8218, 130}, 
            {8222, 132}, {8230, 133}, {8224, 134}, {8225, 135}, {8240, 137}, {352, 138}, 
            {338, 140}, {339, 156}, {8364, 128}, {381, 142}, {8226, 149}, {8211, 150}, 
            {8212, 151}, {732, 152}, {8482, 153}, {353, 154}, {382, 158}, {376, 159},
            {956, 181}
        };

        /// <summary>
        /// Byte order marks that UnicodeSave writes straight to the base stream: the UTF-8 mark for
        /// output option 0 and the UTF-16 little-endian mark for option 2.
        /// </summary>
        public byte[] bUTF8Header = { 0xEF, 0xBB, 0xBF };
        public byte[] bUTF16Header = { 0xFF, 0xFE };
        /// <summary>
        /// Per-language data deserialized from ucfilter.dat. Its order defines the language indices
        /// used by the combos, fontsDef and the active-index fields.
        /// </summary>
        List<LangData> LD = new List<LangData>();

        /// <summary>
        /// Optional file beside the executable; LoadFontList reads it.
        /// </summary>
        public const string FontMatchFile = "fntmatchlist.dat";

        public frmUC()
        {
            InitializeComponent();
            reReadLine = new Regex(READLINE, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // LoadLanguageData returns the language count, 0 when ucfilter.dat is missing, or -1
            // when reading it threw. The -1 case has already shown its own message, so only 0 gets
            // one here.
            int ret = LoadLanguageData();
            if (ret <= 0)
            {
                if (ret == 0)
                {
                    MessageBox.Show("Missing or no Filter Data Available. Unable to Proceed", "Loading Filter Data");
                }
                // With no language data the form closes instead of running. Returning skips
                // FillData, which would otherwise fill the combos from an empty LD.
                this.Close();
                return;
            }
            // FillData selects the first language, which raises cbLang_SelectedIndexChanged and
            // fills cbFontType, so a font type is chosen before the user does anything.
            FillData();
            cbFileType.SelectedIndex = 0;
            cbOutput.SelectedIndex = 0;
            cbFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads ucfilter.dat from the executable's folder as a Header object followed by the
        /// List&lt;LangData&gt;, the order in which SaveLanguageData writes them. It then adds
        /// every font type to fontsDef and, unless TRIAL is set, merges in the font matching list.
        /// It returns LD.Count, 0 for a missing file, or -1 after showing a message when
        /// deserialization throws.
        /// </summary>
        private int LoadLanguageData()
        {
            string pth = System.Windows.Forms.Application.ExecutablePath;
            string key = "";

            // Cuts the file name off the executable path to get its folder. The same step is
            // repeated for each side file the form reads.
            pth = pth.Substring(0, pth.LastIndexOf(Path.DirectorySeparatorChar));
            pth += Path.DirectorySeparatorChar + "ucfilter.dat";
            if (!File.Exists(pth))
            {
                return 0;
            }

            IFormatter formatter;
            Header header;

            // FileShare.None keeps other processes from opening the file while it is being read.
            Stream stream = new FileStream(pth, FileMode.Open, FileAccess.Read, FileShare.None);
            try
            {
                formatter = new BinaryFormatter();
                // The header is read first only to move the stream on to the language list.
                header = (Header)formatter.Deserialize(stream);
                LD = (List<LangData>)formatter.Deserialize(stream);
                stream.Flush();
                stream.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show("Corrupt or unable to load Filter File. Error:" + e.ToString());
                stream.Flush();
                stream.Close();
                return -1;
            }

            if (TRIAL)
            {
                for (int i = 0; i < LD.Count; i++)
                {
                    // Keeps only the first font type of each language. The FirstHalf and
                    // SecondHalf lists stay full, and index 0 still matches the kept entry.
                    string tampar = LD[i].FontTypes[0];
                    LD[i].FontTypes.Clear();
                    LD[i].FontTypes.Add(tampar);
                }
            }

            /* Create the Fonts Defined Hash Table */
            for (int i = 0; i < LD.Count; i++)
            {
                for (int j = 0; j < LD[i].FontTypes.Count; j++)
                {
                    // Each FontTypes entry is read as "display name | key": the key is the
                    // uppercased text after the first bar, or the whole string when there is no
                    // bar. Dictionary.Add throws on a repeated key, so every key must be unique
                    // across all languages in the data file.
                    key = LD[i].FontTypes.ElementAt(j).ToUpper();
                    key = key.Substring(key.IndexOf('|') + 1).Trim();
                    // Entries from the data file get the fixed default replacement font. The font
                    // matching list may name another font, but only for its own entries.
                    fontsDef.Add(key, new FontsDefined(i, j, "Arial"));
                }
            }

            pth = System.Windows.Forms.Application.ExecutablePath;
            pth = pth.Substring(0, pth.LastIndexOf(Path.DirectorySeparatorChar));
            pth += Path.DirectorySeparatorChar + FontMatchFile;

            if (!TRIAL)
            {
                // The matching list is read only when at least one language loaded, because its
                // entries index LD.
                if ((LD.Count > 0) && (File.Exists(pth)))
                    LoadFontList(pth);
            }
            return LD.Count;
        }
        /// <summary>
        /// Font Matching - Allows the user to change the encoding of the Font Type
        /// to our defined in our dat file ucfilter.dat
        /// </summary>
        private void LoadFontList(string strPath)
        {
            // After the header, each line has the form "FONT | ENCODING" or "FONT | ENCODING |
            // REPLACEMENT" and is uppercased as it is read. For example, "ABCDE | TA_TAB | XYZ"
            // gives the key "ABCDE", the encoding "TA_TAB" and the replacement "XYZ". The
            // replacement comes out uppercase too.
            StreamReader sr = new StreamReader(strPath);
            string str = sr.ReadLine();
            int nIndex = 0;
            // The first line must equal this header exactly, case included, or the whole file is
            // ignored.
            if (str != "Font Matching Listing")
            {
                sr.Close();
                return;
            }
            // The Details view is needed for the two columns to show.
            lvFont.View = View.Details;

            while (!sr.EndOfStream)
            {
                str = sr.ReadLine().ToUpper();
                // Lines starting with "//" are comments. Any line longer than 40 characters is
                // skipped.
                if (str.StartsWith(@"//") || (str.Length > 40))
                    continue;

                nIndex = str.IndexOf('|');
                // The first bar must be at position 4 or later, so the font part has at least four
                // characters before trimming. A line with no bar gives -1 and is skipped too.
                if (nIndex < 4)
                {
                    continue;
                }

                /* Get Destination font first */
                string fntkey = str.Substring(0, nIndex).Trim();
                string fntvalue = str.Substring(nIndex + 1).Trim();
                string strEncoding;
                string strReplaceFont = "Arial";

                String strLang;
                /* Now break up the encoding and language font */
                nIndex = fntvalue.IndexOf('|');

                // A second bar at position 0 to 2 would leave an encoding shorter than three
                // characters, so the line is dropped. With no second bar, the default replacement
                // font stays.
                if ((nIndex >= 0) && (nIndex < 3))
                {
                    continue;
                }

                if (nIndex >= 0)
                {
                    strReplaceFont = fntvalue.Substring(nIndex + 1).Trim();
                }

                if (nIndex < 0)
                {
                    strEncoding = fntvalue.Trim();
                }
                else
                {
                    strEncoding = fntvalue.Substring(0, nIndex).Trim();
                }
                // The encoding must equal a key of strFontEncoding exactly. On no match,
                // FirstOrDefault returns a default pair whose Key is null.
                KeyValuePair<string, FONTENCODING> encodingfaceName = strFontEncoding.FirstOrDefault(x => x.Key.Equals(strEncoding));

                /* If record not found for lanugage, no need to process further*/
                if (encodingfaceName.Key == null)
                    continue;

                // Every key of strFontEncoding holds an underscore, so once the encoding has
                // matched, the prefix before it is always found; for example, "TA_TAM" gives "TA".
                strLang = strEncoding.Substring(0, strEncoding.IndexOf('_'));

                KeyValuePair<string, LANGUAGEID> Languagename = LanguageIndex.FirstOrDefault(x => x.Key.Equals(strLang));

                if (Languagename.Key == null)
                    continue;

                // A font already in fontsDef, from an earlier line or from ucfilter.dat, keeps its
                // first definition and the line is dropped.
                if (fontsDef.ContainsKey(fntkey))
                    continue;

                // The type index is the encoding value minus the language's EncodingOffset.
                fontsDef.Add(fntkey, new FontsDefined((int)Languagename.Value, (((int)encodingfaceName.Value) - EncodingOffset[(int)Languagename.Value]), strReplaceFont));

                // Only entries accepted into fontsDef are listed, each showing its font key and
                // encoding name.
                ListViewItem lstvi = new ListViewItem(new string[] { fntkey, strEncoding });
                lvFont.Items.Add(lstvi);
            }
            sr.Close();
        }

        /* Function used to initially create Language Filter Data. */
        internal static void SaveLanguageData()
        {
            // Builds ucfilter.dat from the TamilData and KannadaData classes. Tamil is added first
            // and Kannada second, which fixes their indices in LD. Within a language, the
            // FirstHalf and SecondHalf tables are added in one order, and each table's position is
            // its font type index, so that order must agree with FontTypes, FontEncoding and
            // EncodingOffset.
            List<LangData> ld = new List<LangData>();

            TamilData tamil = new TamilData();
            LangData Lang = new LangData();

            Lang.LanguageId = tamil.LId;
            Lang.FontEncoding = tamil.fd;
            Lang.LangName = tamil.Name;
            Lang.FontTypes = new List<string>(tamil.FontType);
            Lang.Numerals = new List<string>(tamil.strNumerals);
            Lang.FirstHalf.Add(tamil.strTAMFirstHalf);
            Lang.FirstHalf.Add(tamil.strTABFirstHalf);
            Lang.FirstHalf.Add(tamil.strTSCFirstHalf);
            Lang.FirstHalf.Add(tamil.strAadhFirstHalf);

            Lang.SecondHalf.Add(tamil.strTAMSecondHalf);
            Lang.SecondHalf.Add(tamil.strTABSecondHalf);
            Lang.SecondHalf.Add(tamil.strTSCSecondHalf);
            Lang.SecondHalf.Add(tamil.strAadhSecondHalf);
            ld.Add(Lang);


            KannadaData kannada = new KannadaData();
            Lang = new LangData();

            Lang.LanguageId = kannada.LId;
            Lang.FontEncoding = kannada.fd;
            Lang.LangName = kannada.Name;
            Lang.FontTypes = new List<string>(kannada.FontType);
            Lang.Numerals = new List<string>(kannada.strNumerals);
            Lang.FirstHalf.Add(kannada.strShreeFirstHalf);
            Lang.FirstHalf.Add(kannada.strNudiFirstHalf);

            Lang.SecondHalf.Add(kannada.strShreeSecondHalf);
            Lang.SecondHalf.Add(kannada.strNudiSecondHalf);
            ld.Add(Lang);

            string pth = System.Windows.Forms.Application.ExecutablePath;
            pth = pth.Substring(0, pth.LastIndexOf(Path.DirectorySeparatorChar));
            pth += Path.DirectorySeparatorChar + "ucfilter.dat";
            Header header = new Header();
            header.CompiledDate = new DateTime(2016, 02, 18);

            /* Now write the file out to serialized data file */
            var formatter = new BinaryFormatter();
            Stream stream = new FileStream(pth, FileMode.Create, FileAccess.Write, FileShare.None);
            // Writes the header and then the list, the order in which LoadLanguageData reads them
            // back.
            formatter.Serialize(stream, header);
            formatter.Serialize(stream, ld);
            stream.Flush();
            stream.Close();
        }

        /// <summary>
        /// Function used to initialize the Language Selection Combo Box and Arrays.
        /// Called from Load of the form.
        /// </summary>
        private void FillData()
        {
            cbLang.Items.Clear();
            for (int i = 0; i < LD.Count; i++)
            {
                cbLang.Items.Add(LD[i].LangName);
            }
            // FillData adds "--Auto--" after every language, so it is the last item;
            // btnSource_Click relies on this when it selects Count - 1.
            cbLang.Items.Add("--Auto--");
            // Setting the index raises cbLang_SelectedIndexChanged, which fills the font type
            // combo for language 0.
            cbLang.SelectedIndex = 0;
            nActiveLanguage = 0;
        }

        /// <summary>
        /// Event: Clicking on the close. Could be as an Abort command if still processing or simple close for normal
        /// operating situations
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (bProcess)
            {
                // During a conversion this handler runs from inside the conversion loop through
                // Application.DoEvents. Clearing bProcess makes that loop stop at its next check;
                // answering No lets the run continue.
                if (MessageBox.Show("Processing the conversion. Do you Want to Stop", "Abort Request", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bProcess = false;
                }
                return;
            }
            this.Close();
        }


        /// <summary>
        /// Event: Clicking on the ? button has no other function than to display
        /// the PDF file which is the Users' Documentation.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string ps_path;
            ps_path = System.Windows.Forms.Application.ExecutablePath;
            ps_path = ps_path.Substring(0, ps_path.LastIndexOf(Path.DirectorySeparatorChar));
            ps_path += Path.DirectorySeparatorChar + "Unicode Convertor Reference.pdf";

            if (File.Exists(ps_path))
            {
                // Process.Start opens the document with whatever program the shell associates with
                // that file type.
                System.Diagnostics.Process.Start(ps_path);
            }
            else
            {
                MessageBox.Show("No Help File Found", "Help File");
            }
        }


        /// <summary>
        /// Function which calls the sub-convert routine associated with File type.
        /// To Convert or abort, the source file and destination file name has to be set.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            if (TRIAL)
            {
                FileInfo fileinfo = new FileInfo(tbSource.Text);
                const int TRIAL_SIZE = 2536;
                const int TRIAL_SIZE_KWP = 5 * 1024;
                // The name must end in ".kwp", compared case-sensitively, to get the 5120-byte
                // cap. Any other name gets the 2536-byte cap.
                int iFileSize = (tbSource.Text.LastIndexOf(".kwp") == (tbSource.Text.Length - 4)) ? TRIAL_SIZE_KWP : TRIAL_SIZE;
                if (fileinfo.Length > iFileSize)
                {
                    MessageBox.Show("Trial users are restricted to a file size of just 2K or 5K if KWP Files.\nPlease purchase a license for a full usage.", "Trial user Restriction");
                    return;
                }
            }

            // Skipped when the destination came from the save dialog, which has already asked.
            if (!bOverWrite)
            {
                if (File.Exists(tbDestination.Text))
                {
                    if (MessageBox.Show("Do you want to overwrite the Destination File?\nSelect <YES> if you want to overwrite or\n<No> to select a different Filename",
                        "Overwrite Destination File Prompt",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // The button stays disabled until a new source is picked, and ProcessFile disables it
            // again at the end.
            btnConvert.Enabled = false;
            bProcess = true;
            // Cleared here so that a later run to the same destination prompts again.
            bOverWrite = false;
            pbprocess.Minimum = 0;
            pbprocess.Value = 0;
            stopwatch.Restart();
            // Runs synchronously on the UI thread and returns only after the conversion finishes,
            // is aborted or fails.
            ProcessFile();
        }

        private void ProcessFileOnSeparateThread()
        {
            while (bProcess)
            {
                Thread.Sleep(0);
                ProcessFile();
            }
        }

        private void ProcessFile()
        {
            string sFileType;

            btnClose.Text = "Abort";
            sFileType = cbFileType.SelectedItem.ToString();
            // Takes the text before the first space of the selected file type, so "txt - Simple
            // Text Format" gives "txt".
            sFileType = sFileType.Substring(0, sFileType.IndexOf(' '));

            /* Do further operations based on the Language */
            switch (sFileType)
            {
                case "txt": TXTtoTXTConvert();
                    break;
                case "rtf": RTFtoRTFConvert();
                    break;
                case "kwp": KWPConvert();
                    break;
                case "html": HTMLConvert();
                    break;
            }
            // Resets the form for the next file whatever the outcome. Both paths are cleared, so a
            // new source must be picked before converting again.
            btnClose.Text = "Close";
            tbSource.Text = null;
            tbDestination.Text = null;
            btnConvert.Enabled = false;
            pbprocess.Value = 0;
            // Conversions overwrite nActiveLanguage and nActiveFontType, since
            // GetLanguageAndFontType and KWPConvert set them from the file, so both are recomputed
            // here from the combos; "--Auto--" becomes -1.
            nActiveLanguage = (cbLang.SelectedItem.ToString() == "--Auto--") ? -1 : cbLang.SelectedIndex;
            nActiveFontType = (cbFontType.SelectedItem.ToString() == "--Auto--") ? -1 : cbFontType.SelectedIndex;
            TimeInterval = 0;
        }

        /// <summary>
        /// Function used to convert a Text file to Unicode Text or Rich Text format.
        /// </summary>
        /// <param name="sourceText">Text already taken from the source (KWP), converted with the
        /// active tables in place of the source file's contents.</param>
        private void TXTtoTXTConvert(string sourceText = null)
        {
            // The last output option copies the source unchanged, overwriting any existing
            // destination, and skips conversion entirely.
            if (cbOutput.SelectedIndex == cbOutput.Items.Count - 1)
            {
                File.Copy(tbSource.Text, tbDestination.Text, true);
                bProcess = false;
                stopwatch.Stop();
                return;
            }

            // KWPConvert sets the language and font type itself, so the combo check applies only
            // when the text is read from the source file here.
            if ((sourceText == null) && ((cbLang.SelectedItem.ToString() == "--Auto--") || (cbFontType.SelectedItem.ToString() == "--Auto--")))
            {
                MessageBox.Show("For Text Files, you must select a Language and Font type\nCannot process the file", "Font Type Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                bProcess = false;
                stopwatch.Stop();
                return;
            }

            // Loads the tables for the current nActiveLanguage and nActiveFontType. Both must be
            // valid indices at this point, which the check above ensures when text is read from
            // the source file.
            FirstHalf = LD[nActiveLanguage].FirstHalf.ElementAt(nActiveFontType).ToArray();
            SecondHalf = LD[nActiveLanguage].SecondHalf.ElementAt(nActiveFontType).ToArray();
            Numerals = LD[nActiveLanguage].Numerals.ToArray();
            string sr;
            string sourceBuffer;
            string txtDestination = "";

            // The reader is opened even when sourceText is supplied. Encoding.Default is the
            // system's ANSI code page.
            StreamReader MyReader = new StreamReader(tbSource.Text, Encoding.Default);

            pbprocess.Step = 1;
            try
            {
                sourceBuffer = sourceText ?? MyReader.ReadToEnd();
                MyReader.Close();
                // Appends a line end so the last line also matches READLINE. For example,
                // "ab\r\ncd" becomes "ab\r\ncd\r\n", which gives two matches and a progress
                // maximum of 2.
                sourceBuffer = sourceBuffer.Insert(sourceBuffer.Length, "\r\n");
                MatchCollection lineMatches = reReadLine.Matches(sourceBuffer, 0);
                pbprocess.Maximum = lineMatches.Count;

                // The loop body ends by clearing bProcess, so it runs once. The flag is also what
                // an abort clears.
                while (bProcess)
                {
                    for (int i = 0; i < lineMatches.Count; ++i)
                    {
                        // Lets queued UI events run before each line, including a click on Abort.
                        Application.DoEvents();
                        if (bProcess == false)
                        {
                            // Stop timing.
                            stopwatch.Stop();
                            // Get the elapsed time as a TimeSpan value.
                            TimeInterval = stopwatch.ElapsedMilliseconds;
                            MessageBox.Show("User Aborted the conversion Process\nTime elapsed in Milliseconds: " + TimeInterval.ToString(), "Process Aborted");
                            return;
                        }
                        // Drops the last two characters of the match, which hold the "\r\n"
                        // terminator. A match shorter than two characters becomes an empty line.
                        sr = (lineMatches[i].Length >= 2) ? sourceBuffer.Substring(lineMatches[i].Index, (lineMatches[i].Length - 2)) : "";
                        sr = TXTConvert(sr);
                        // Rejoins lines with "\r\n" but adds none after the last one, so the
                        // terminator appended above never reaches the output.
                        sr += (i == lineMatches.Count - 1) ? "" : "\r\n";
                        txtDestination += sr;
                        pbprocess.PerformStep();
                    }

                    // Find and replace runs on the converted Unicode text, so tbFind must hold
                    // Unicode text to match anything. An empty find box turns the step off.
                    if ((tbFind.Text != "") && (txtDestination != ""))
                    {
                        txtDestination = txtDestination.Replace(tbFind.Text, tbReplace.Text);
                    }

                    if (cbFormat.SelectedIndex == 1)
                    {
                        // RTF output puts all the text in one font at size 12, using the font
                        // GetReplacementFont picks for the active encoding.
                        Font fnt = new Font(GetReplacementFont(), 12);
                        RichTextBox rtbox1 = new RichTextBox();
                        rtbox1.SelectAll();
                        rtbox1.SelectionFont = fnt;
                        rtbox1.SelectedText = txtDestination;
                        rtbox1.SaveFile(tbDestination.Text, RichTextBoxStreamType.RichText);
                    }
                    else
                    {
                        // new StreamWriter(path) encodes UTF-8 without a byte order mark.
                        // UnicodeSave writes any mark straight to the base stream before the
                        // writer has buffered text, so the mark comes first in the file.
                        StreamWriter MyWriter = new StreamWriter(tbDestination.Text);
                        UnicodeSave(MyWriter);
                        // For the UTF-16 options the text is encoded as UTF-16 little-endian and
                        // written byte by byte to the base stream, bypassing the writer's UTF-8
                        // encoding.
                        if ((cbOutput.SelectedIndex == 2) || (cbOutput.SelectedIndex == 3))
                        {
                            byte[] strBuff = Encoding.Unicode.GetBytes(txtDestination);
                            for (int i = 0; i < strBuff.Length; i++)
                            {
                                MyWriter.BaseStream.WriteByte(strBuff[i]);
                            }
                        }
                        else
                        {
                            MyWriter.Write(txtDestination);
                        }
                        MyWriter.Flush();
                        MyWriter.Close();
                    }
                    bProcess = false;
                }
            }
            catch (Exception e)
            {
                // Any failure in reading, converting or writing ends here. bProcess is cleared and
                // the completion message is not shown.
                MessageBox.Show("An Exception Error Occured. Nature of Exception: " + e, "Exception Error");
                bProcess = false;
                stopwatch.Stop();
                return;
            }

            bProcess = false;
            btnClose.Text = "Close";
            pbprocess.Value = 0;
            stopwatch.Stop();
            TimeInterval = stopwatch.ElapsedMilliseconds;
            sr = "Completed Text to Text Conversion Process.\n";
            sr += "Changed Font Encoding from " + cbFontType.SelectedItem + " to Unicode: " + cbOutput.SelectedItem;
            sr += "Process Completed! Total elapsed in milli Seconds: " + (TimeInterval).ToString();
            MessageBox.Show(sr, "Text to Text Conversion");
        }

        /// <summary>
        /// Function used to convert a Kamban Word Processor file: the text after its 365-byte
        /// header, up to the end marker, one byte a glyph in the Tamil TAM encoding, goes through
        /// the text conversion. A file without the signature is text from its first byte.
        /// </summary>
        private void KWPConvert()
        {
            // Reads the whole file into memory at once.
            byte[] kwp = File.ReadAllBytes(tbSource.Text);
            // The text starts after 365 bytes only when the file is at least that long and begins
            // with the four signature bytes.
            int start = (kwp.Length >= 365 && kwp[0] == 0xD2 && kwp[1] == 0xB0 && kwp[2] == 0xAC && kwp[3] == 0xFF) ? 365 : 0;
            // Latin-1 gives one character a byte, whatever the system code page.
            string text = Encoding.GetEncoding(28591).GetString(kwp, start, kwp.Length - start);
            // Ordinal search for the end marker. Everything from the marker on is dropped, and a
            // file without it is used to its end.
            int end = text.IndexOf("~`!@#$%^&*()-+|=-TeCfMt", StringComparison.Ordinal);
            // The KWP path always uses the Tamil TAM tables, whatever the combos show. Subtracting
            // the offset turns the encoding value into its index among the Tamil font types.
            nActiveLanguage = (int)LANGUAGEID.TAMIL;
            nActiveFontType = (int)FONTENCODING.ta_TAM - EncodingOffset[nActiveLanguage];
            // Passing the text makes TXTtoTXTConvert skip its combo check and convert this text
            // instead of the file reader's contents.
            TXTtoTXTConvert((end < 0) ? text : text.Substring(0, end));
        }

        /// <summary>
        /// Picks the font for RTF output on the text path. The TAM, TAB and TSC encodings get the
        /// default font. Other encodings look up fontsDef using the display part of the active
        /// FontTypes entry, the uppercased text before the bar, and return the replacement font of
        /// the first key that starts with it. For example, an entry "Xyz | XYZFONT" looks for keys
        /// starting with "XYZ".
        /// </summary>
        public String GetReplacementFont()
        {
            string strReplacementFont = "Arial";
            string strFontType = LD[nActiveLanguage].FontTypes[nActiveFontType];
            FONTENCODING encoding = LD[nActiveLanguage].FontEncoding[nActiveFontType];

            if ((encoding == FONTENCODING.ta_TAM) || (encoding == FONTENCODING.ta_TAB) || (encoding == FONTENCODING.ta_TSC))
            {
                return strReplacementFont;
            }

            strFontType = strFontType.Substring(0, strFontType.IndexOf('|')).Trim();
            strFontType = strFontType.ToUpper();
            KeyValuePair<string, FontsDefined> value = fontsDef.FirstOrDefault(x => x.Key.StartsWith(strFontType));

            if (value.Key != null)
            {
                return value.Value.strReplaceFont;
            }
            return strReplacementFont;
        }
        /// <summary>
        /// Function used to actually write out to Unicode Files the Encoding type
        /// to include the Encoding option for the destination file.
        /// Currently have 5 options supported -
        /// Option=0: UTF8 with BOM
        /// Option=1: UTF8 without BOM
        /// Option=2: UTF16 with BOM
        /// Option=3: UTF16 without BOM
        /// Option=4: As is. No Changes performed.
        /// </summary>
        /// <param name="sw">Open Stream file for writing to</param>
        public void UnicodeSave(StreamWriter sw)
        {
            // Only options 0 and 2 write a mark; options 1, 3 and 4 write nothing here. The caller
            // chooses UTF-8 or UTF-16 for the text itself.
            switch (cbOutput.SelectedIndex)
            {
                case 0:
                    for (int i = 0; i < bUTF8Header.Length; i++)
                    {
                        sw.BaseStream.WriteByte(bUTF8Header[i]);
                    }
                    break;
                case 2:
                    for (int i = 0; i < bUTF16Header.Length; i++)
                    {
                        sw.BaseStream.WriteByte(bUTF16Header[i]);
                    }
                    break;
            }
        }

        /// <summary>
        /// Function used to store the source file (Input file) name
        /// Displays a File open dialog box to identify the correct file.
        /// </summary>
        private void btnSource_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Filter indices are 1-based, and the first three follow the order of the cbFileType
            // items, so FilterIndex - 1 is the file type. "All files", index 4, falls back to
            // text.
            ofd.Filter = "Text files (*.txt)|*.txt" +
                         "|Rich Text Format files (*.rtf)|*.rtf" +
                         "|Kamban Word Processor Format files (*.kwp)|*.kwp" +
                         "|All files(*.*)|*.*";
            ofd.FilterIndex = cbFileType.SelectedIndex + 1;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Text sources need an explicit language and font type, so "--Auto--" is replaced
                // by the first entry. Changing the index raises the combo handlers.
                if (ofd.FilterIndex == 1)
                {
                    if (cbLang.SelectedItem == null || cbLang.SelectedItem.ToString() == "--Auto--")
                    {
                        cbLang.SelectedIndex = 0;
                    }

                    if (cbFontType.SelectedItem == null || cbFontType.SelectedItem.ToString() == "--Auto--")
                    {
                        cbFontType.SelectedIndex = 0;
                    }
                }

                if (ofd.FilterIndex > cbFileType.Items.Count)
                {
                    cbFileType.SelectedIndex = 0;
                }
                else
                {
                    cbFileType.SelectedIndex = ofd.FilterIndex - 1;
                }
                // RTF and KWP sources default to RTF output. Setting this raises
                // cbFormat_SelectedIndexChanged, which edits the old destination name before the
                // name is replaced below.
                cbFormat.SelectedIndex = (cbFileType.SelectedIndex > 0) ? 1 : 0;

                tbSource.Text = ofd.FileName;
                // Puts the caret just before the last character so the end of a long path stays in
                // view.
                tbSource.SelectionStart = tbSource.Text.Length - 1;
                string extension = Path.GetExtension(ofd.FileName);
                // KWP output is saved as RTF, matching the format chosen above. For example,
                // "doc.kwp" gives "doc_UC.rtf".
                if (extension == ".kwp")
                    extension = ".rtf";
                tbDestination.Text = Path.ChangeExtension(ofd.FileName, null) + "_UC" + extension;
                tbDestination.SelectionStart = tbDestination.Text.Length - 1;
                btnConvert.Enabled = true;
                // For RTF and KWP sources the language switches to "--Auto--", its last item.
                // cbFileType is set above before this, because cbLang_SelectedIndexChanged refuses
                // "--Auto--" while the file type is text.
                if ((ofd.FilterIndex == 2) || (ofd.FilterIndex == 3))
                {
                    cbLang.SelectedIndex = cbLang.Items.Count - 1;
                }
                bOverWrite = false;
            }
        }

        /// <summary>
        /// Function used to store the source file (Output or Destination file) name
        /// Displays a File save dialog box to identify the correct file.
        /// </summary>
        private void btnDestination_Click(object sender, EventArgs e)
        {
            // A destination can be chosen only after a source.
            if (tbSource.Text == "")
            {
                tbDestination.Text = "";
                MessageBox.Show("Please select a source file first", "Source File Selection", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text files (*.txt)|*.txt" +
                         "|Rich Text Format files (*.rtf)|*.rtf" +
                         "|All files(*.*)|*.*";
            sfd.OverwritePrompt = true;
            sfd.FilterIndex = cbFormat.SelectedIndex + 1;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FilterIndex == 1)
                {
                    if (cbLang.SelectedItem.ToString() == "--Auto--")
                    {
                        cbLang.SelectedIndex = 0;
                    }

                    if (cbFontType.SelectedItem.ToString() == "--Auto--")
                    {
                        cbFontType.SelectedIndex = 0;
                    }
                }

                // Filter 3, "All files", is not less than cbFileType's three items, so it falls
                // back to text format; otherwise FilterIndex - 1 selects text or RTF. Changing
                // cbFormat raises its handler, and the handler's edit of the old name is then
                // overwritten with the dialog's file name.
                if (sfd.FilterIndex >= cbFileType.Items.Count)
                {
                    cbFormat.SelectedIndex = 0;
                }
                else
                {
                    cbFormat.SelectedIndex = sfd.FilterIndex - 1;
                }
                tbDestination.Text = sfd.FileName;
                // OverwritePrompt has already asked about an existing file, so btnConvert_Click
                // will not ask again.
                bOverWrite = true;
            }
        }

        /// <summary>
        /// Function used to alter the selection of Font Type box based on
        /// Language seelction
        /// </summary>
        private void cbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            int oldNLang = nActiveLanguage;

            // "--Auto--" is refused while the file type is text. The selection goes back to the
            // previous language, which raises this handler again with nActiveLanguage at -1, so
            // the font type index is kept.
            if ((cbLang.SelectedItem.ToString() == "--Auto--"))
            {
                if (cbFileType.SelectedIndex == 0)
                {
                    MessageBox.Show("For Text Files, you must select a Language", "Language Type Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    nActiveLanguage = -1;
                    cbLang.SelectedIndex = oldNLang;
                    return;
                }

                // For other file types the font type also moves to its own "--Auto--", its last
                // item.
                cbFontType.SelectedIndex = cbFontType.Items.Count - 1;
                return;
            }
            // Switching between real languages resets the font type to the first one, since the
            // old index may not exist in the new list. Coming back from the -1 state keeps the
            // previous index.
            if (nActiveLanguage >= 0)
                nActiveFontType = 0;
            nActiveLanguage = cbLang.SelectedIndex;
            // FillFontsComboBox indexes LD with nActiveLanguage, so it must be set first.
            FillFontsComboBox();
        }

        private void FillFontsComboBox()
        {
            cbFontType.Items.Clear();
            List<string> strFntType = LD[nActiveLanguage].FontTypes;
            for (int i = 0; i < strFntType.Count; i++)
            {
                // Shows the display part of each entry, the text before the first bar, so the
                // combo index equals the font type index in LD.
                cbFontType.Items.Add(strFntType[i].Substring(0, strFntType[i].IndexOf('|')).Trim());
            }
            cbFontType.Items.Add("--Auto--");
            // Setting the index raises cbFontType_SelectedIndexChanged, which stores the value
            // back into nActiveFontType. The index must exist in the new list; the reset to 0 on a
            // language change provides that.
            cbFontType.SelectedIndex = nActiveFontType;
        }

        /// <summary>
        /// Function used to store the selected font type.
        /// </summary>
        private void cbFontType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cbFontType.SelectedItem.ToString() == "--Auto--"))
            {
                if (cbFileType.SelectedIndex == 0)
                {
                    MessageBox.Show("For Text Files, you must select a font type", "Font Type Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Reverting raises this handler again with the old index, which is then stored
                    // unchanged.
                    cbFontType.SelectedIndex = nActiveFontType;
                    return;
                }
            }
            // "--Auto--" is stored as its own index, the last one. ProcessFile later turns it into
            // -1.
            nActiveFontType = cbFontType.SelectedIndex;
        }

        /// <summary>
        /// Line by Line conversion as it reads the file, it goes through this routine
        /// during which is passes to other classes for actual conversion.
        /// Includes - Exception Handling, Register & Encoding Rules and actual Conversion based on the
        /// File type associated.
        /// </summary>
        private string TXTConvert(string sr)
        {
            string buffer = "";
            char oldc;
            int oldv = 0;
            // Maps one line or one RTF run from font codes to Unicode, using the tables and active
            // indices the caller set. Kannada text first goes through InitialPass on the raw
            // codes, which may insert codes of 128 or more that then index SecondHalf. After
            // mapping, Tamil text goes through ReAlignText and Kannada text through SecThirdPass.
            FONTENCODING fencoding = LD[nActiveLanguage].FontEncoding[nActiveFontType];

            // Lanugage Specific Initial Pass
            if (LD[nActiveLanguage].LanguageId == LANGUAGEID.KANNADA)
            {
                sr = InitialPass(sr, fencoding);
            }

            for (int i = 0; i < sr.Length; i++)
            {
                oldc = sr[i];
                oldv = oldc;
                // For example, a character with code 8364 is a key mapped to 128, so it indexes
                // SecondHalf[0]. Characters that are not keys keep their own code.
                oldv = htXtndChar.Contains(oldv) ? (int)htXtndChar[oldv] : oldv;
                // A mapped value of zero falls back to the original character code.
                oldv = oldv == 0 ? oldc : oldv;
                // Control characters, space and anything above 255, which is already Unicode, are
                // copied unchanged.
                if ((oldv < 33) || (oldv > 255))
                {
                    buffer += oldc.ToString();
                    continue;
                }
                if ((oldv > 32) && (oldv < 128))
                {
                    // With chkNumeral checked, the default, digits go through FirstHalf like other
                    // ASCII characters. Unchecked, digit d becomes Numerals[d]; for example, '7'
                    // (55) gives Numerals[7].
                    if ((chkNumeral.Checked == false) && (oldv >= 48) && (oldv <= 57))
                    {
                        buffer += Numerals[oldv - 48];
                    }
                    else
                    {
                        // For example, 'A' (65) indexes FirstHalf[32].
                        buffer += FirstHalf[oldv - 33];
                    }
                }
                if ((oldv > 127) && (oldv < 256))
                {
                    // For example, code 200 indexes SecondHalf[72].
                    buffer += SecondHalf[oldv - 128];
                }
            }

            if (LD[nActiveLanguage].LanguageId == LANGUAGEID.TAMIL) /* Tamil Only */
            {
                return ReAlignText(buffer);
            }
            else if (LD[nActiveLanguage].LanguageId == LANGUAGEID.KANNADA) /*Kannada */
            {
                return SecThirdPass(buffer, fencoding);
            }
            /* Only Tamil has re-align text routine, rest are pass through functions. */
            return buffer;
        }

        /// <summary>
        /// Function used to align the dependent characters of Consonants (kombu) to their correct
        /// presentation.  Used only in Tamil Language (Phase III) as Contextual Rendering is not
        /// supported in this software.
        /// </summary>
        /// <param name="strSource">Input Character String</param>
        /// <returns>Re-aligned Character String</returns>
        public string ReAlignText(string strSource)
        {
            string strBuffer = "";
            for (int i = 0; i < strSource.Length; i++)
            {
                // A 0x0BC8 followed by any code above 255 is swapped with it: [0x0BC8, K] becomes
                // [K, 0x0BC8]. The test for codes above 255 keeps spaces and ASCII characters from
                // being pulled in front.
                if (strSource[i] == 0x0BC8
                    && i < strSource.Length - 1 && (strSource[i + 1] > 255))
                {
                    strBuffer += strSource[i + 1].ToString();
                    strBuffer += strSource[i].ToString();
                    i++;
                    continue;
                }
                if ((strSource[i] == 0x0BC6 || strSource[i] == 0x0BC7)
                    && i < strSource.Length - 1)
                {
                    // A 0x0BC6 or 0x0BC7 two places before a 0x0BBE or 0x0BCC is combined across
                    // the character between them. With 0x0BCC, the first sign is dropped and [K,
                    // 0x0BCC] is kept. With 0x0BBE, both signs give way to one literal placed
                    // after K. The two increments and the loop's own increment consume all three
                    // characters.
                    if (i < strSource.Length - 2 &&
                        (strSource[i + 2] == 0x0BBE || strSource[i + 2] == 0x0BCC))
                    {
                        if (strSource[i + 2] == 0x0BCC)
                        {
                            strBuffer += strSource[i + 1].ToString();
                            strBuffer += strSource[i + 2].ToString();
                        }
                        else
                        {
                            strBuffer += strSource[i + 1].ToString();
                            strBuffer += (strSource[i] == 0x0BC6) ? "ொ" : "ோ";
                        }
                        i++;
                        i++;
                        continue;
                    }
                    // Otherwise a lone 0x0BC6 or 0x0BC7 is swapped with a following code above
                    // 255, in the same way as 0x0BC8.
                    if (strSource[i + 1] > 255)
                    {
                        strBuffer += strSource[i + 1].ToString();
                        strBuffer += strSource[i].ToString();
                        i++;
                        continue;
                    }
                }
                strBuffer += strSource[i].ToString();
            }
            // After reordering, a 0x0BBE directly before 0x0BBF or 0x0BC0 is replaced by 0x0BB0.
            strBuffer = strBuffer.Replace("\u0BBE\u0BBF", "\u0BB0\u0BBF");
            strBuffer = strBuffer.Replace("\u0BBE\u0BC0", "\u0BB0\u0BC0");
            return strBuffer;
        }

        /// <summary>
        /// Function used to convert Rich Text Format files to UC format.  This process reads the
        /// original font, size and CR to retain the format as is for any rtf file.
        /// </summary>
        private void RTFtoRTFConvert()
        {
            // Loads the source into a hidden RichTextBox and walks it in chunks ending at spaces.
            // Each chunk in one recognised font gets the replacement font at the same size, and
            // TXTConvert's output replaces its text, so formatting elsewhere is kept. A chunk in
            // mixed fonts is walked character by character, in runs of similar font name.
            RichTextBox rtBox1 = new RichTextBox();

            rtBox1.LoadFile(tbSource.Text);

            string strPart;
            string srSearch = " ";
            // The added space lets the last word end at a space so Find reaches it. It is removed
            // again after the loop.
            rtBox1.AppendText((srSearch));
            rtBox1.HideSelection = true;
            int nPosition, nBegin;
            string fontname = "", oldfontname = "";
            string fontface = "";
            nPosition = rtBox1.Find((srSearch), 0, RichTextBoxFinds.None);
            string fntface = "";

            Font selfont;
            string strDFontName = "";
            nBegin = 0;
            pbprocess.Maximum = rtBox1.TextLength;
            // Progress advances 5 per chunk against a maximum set to the starting text length, so
            // the bar is only a rough guide.
            pbprocess.Step = 5;

            while (nPosition >= 0 && nBegin < rtBox1.TextLength)
            {
                pbprocess.PerformStep();
                Application.DoEvents();
                if (bProcess == false)
                {
                    // Stop timing.
                    stopwatch.Stop();
                    // Get the elapsed time as a TimeSpan value.
                    TimeInterval = stopwatch.ElapsedMilliseconds;
                    // TimeInterval / 1000 is integer division, so 1999 ms shows as 1 second.
                    MessageBox.Show("User Aborted the conversion Process\nTime elapsed in Seconds: " + (TimeInterval / 1000).ToString(), "Process Aborted");
                    return;
                }
                // The chunk runs from nBegin through the space at nPosition, inclusive.
                rtBox1.SelectionStart = nBegin;
                rtBox1.SelectionLength = nPosition - nBegin + 1;
                // SelectionFont is null when the selection spans more than one font, which sends
                // the chunk to the character walk below.
                selfont = rtBox1.SelectionFont;
                if (selfont != null)
                {
                    oldfontname = selfont.OriginalFontName;
                    // Keeps the last font name and its lookup result, so consecutive chunks in the
                    // same font reuse the earlier result instead of calling GetLanguageAndFontType
                    // again.
                    if (oldfontname != fntface)
                    {
                        strDFontName = GetLanguageAndFontType(oldfontname);
                        fontname = strDFontName;
                        fntface = oldfontname;
                    }
                    else
                    {
                        strDFontName = fontname;
                    }
                    // An empty result means the font is unknown or excluded by the combos, and the
                    // chunk is left untouched.
                    if (strDFontName != "")
                    {
                        // Puts the replacement font on the chunk, at its original size, before its
                        // text is replaced.
                        rtBox1.SelectionFont = new Font(strDFontName, selfont.Size);
                        strPart = rtBox1.SelectedText;
                        if ((strPart != "") && (strPart != " "))
                        {
                            strPart = TXTConvert(strPart);
                            rtBox1.SelectedText = strPart;
                            // Moves nPosition to the end of the replaced text, whose length can
                            // differ from the original. For example, with nBegin at 10, "abc "
                            // converted to six characters that end in the kept space puts
                            // nPosition at 15, so the next chunk starts at 16.
                            nPosition = nBegin + strPart.Length - 1;
                        }
                    }
                }
                else
                {
                    // For a mixed-font chunk, nCurrent walks from the chunk start to nChunkEnd one
                    // character at a time, selecting one character to read its font.
                    int nCurrent, nChunkEnd;

                    nCurrent = rtBox1.SelectionStart;
                    nChunkEnd = nCurrent + rtBox1.SelectionLength;
                    rtBox1.SelectionLength = 1;
                    while (nCurrent < nChunkEnd)
                    {
                        if (rtBox1.SelectionFont == null)
                        {
                            // A character without a font is given a default one at size 12 so that
                            // its name can be read.
                            rtBox1.SelectionFont = new Font("Calibri", 12);
                        }

                        selfont = rtBox1.SelectionFont;
                        string fname = selfont.OriginalFontName;
                        // Up to the first five characters of the font name become the prefix that
                        // defines the run.
                        if (fname.Length > 5)
                        {
                            fontface = fname.Substring(0, 5);
                        }
                        else
                        {
                            fontface = fname;
                        }

                        // Each run is looked up on its own, so the tables and active indices
                        // follow the font of the current run.
                        strDFontName = GetLanguageAndFontType(fname);

                        if (strDFontName != "")
                        {
                            int nRunEnd;

                            rtBox1.SelectionLength = 1;
                            // Extends the run while the next character's font name contains that
                            // prefix, never past nChunkEnd.
                            while (rtBox1.SelectionFont != null && rtBox1.SelectionFont.OriginalFontName.Contains(fontface))
                            {
                                rtBox1.SelectionStart++;
                                if (rtBox1.SelectionStart > nChunkEnd)
                                {
                                    rtBox1.SelectionStart--;
                                    break;
                                }
                            }
                            // Remembers where the run ended before conversion, for the length
                            // adjustment below.
                            nRunEnd = rtBox1.SelectionStart - 1;
                            // The run spans from nCurrent up to, but not including, the current
                            // position.
                            rtBox1.SelectionLength = rtBox1.SelectionStart - nCurrent;
                            rtBox1.SelectionStart = nCurrent;

                            rtBox1.SelectionFont = new Font(strDFontName, selfont.Size);

                            strPart = rtBox1.SelectedText;
                            if ((strPart != "") && (strPart != " "))
                            {
                                strPart = TXTConvert(strPart);
                                rtBox1.SelectedText = strPart;
                                // Leaves the selection on the last converted character, so the
                                // increments below move past the run.
                                rtBox1.SelectionStart = nCurrent + strPart.Length - 1;
                                rtBox1.SelectionLength = 1;
                                nCurrent = rtBox1.SelectionStart;
                                // A shorter result pulls nChunkEnd in by the characters lost.
                                // Example: an old end of 20 and a new end of 17 reduce nChunkEnd by
                                // 3.
                                if (nRunEnd > nCurrent)
                                {
                                    nChunkEnd -= (nRunEnd - nCurrent);
                                }
                            }
                        }
                        nCurrent++;
                        rtBox1.SelectionStart += 1;
                    }
                    // The next search starts just after the point where the walk stopped.
                    nPosition = rtBox1.SelectionStart;
                    nPosition--;
                }
                nBegin = nPosition + 1;
                nPosition = rtBox1.Find((srSearch), nBegin, RichTextBoxFinds.None);
            }
            bProcess = false;

            // Finds the last space, the one added before the loop, and deletes it.
            rtBox1.Find((srSearch), nBegin, RichTextBoxFinds.Reverse);
            rtBox1.SelectedText = "";
            if (tbFind.Text != "" && rtBox1.TextLength > 0)
            {
                // Searches from the start of the converted text. Each Find selects its match, so
                // assigning SelectedText replaces that match.
                nPosition = rtBox1.Find(tbFind.Text, 0, RichTextBoxFinds.None);
                while (nPosition >= 0)
                {
                    rtBox1.SelectedText = tbReplace.Text;
                    // The search goes on after the inserted text, which may hold the find text.
                    nPosition = rtBox1.Find(tbFind.Text, nPosition + tbReplace.Text.Length, RichTextBoxFinds.None);
                }
            }
            if (cbFormat.SelectedIndex == 0)
            {
                // Yes writes plain text. No switches to RTF, and setting cbFormat to 1 raises
                // cbFormat_SelectedIndexChanged, which changes tbDestination's extension to .rtf
                // before the save below.
                if (MessageBox.Show("You have selected Text file as Save Option. You will lose original Text Formatting\nAre you sure? Select <Yes> to save in Text Format or <No> for RTF - Default",
                        "Save Format Query", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    rtBox1.SelectAll();
                    strPart = rtBox1.SelectedText;
                    StreamWriter MyWriter = new StreamWriter(tbDestination.Text);
                    UnicodeSave(MyWriter);
                    // The encoding of the text follows the same rules as TXTtoTXTConvert: UTF-16
                    // little-endian bytes for options 2 and 3, UTF-8 through the writer otherwise.
                    if ((cbOutput.SelectedIndex == 2) || (cbOutput.SelectedIndex == 3))
                    {
                        byte[] strBuff = Encoding.Unicode.GetBytes(strPart);
                        for (int i = 0; i < strBuff.Length; i++)
                        {
                            MyWriter.BaseStream.WriteByte(strBuff[i]);
                        }
                    }
                    else
                    {
                        MyWriter.Write(strPart);
                    }
                    MyWriter.Flush();
                    MyWriter.Close();
                }
                else
                {
                    cbFormat.SelectedIndex = 1;
                }
            }
            if (cbFormat.SelectedIndex == 1)
            {
                // Also reached when the user chose RTF at the prompt above.
                rtBox1.SaveFile(tbDestination.Text, RichTextBoxStreamType.RichText);
            }
            pbprocess.Value = 0;
            // Stop timing.
            stopwatch.Stop();
            // Get the elapsed time as a TimeSpan value.
            TimeInterval = stopwatch.ElapsedMilliseconds;
            MessageBox.Show("Completed RTF to RTF Conversion Process.\n" +
                "Process Completed! Total elapsed in Seconds: " + (TimeInterval / 1000).ToString(), "RTF to RTF Conversion");
        }

        /// <summary>
        /// Function used to parse and detect the language and type of Font.  In order to render, the
        /// Conversion process renders the current font name and size when no language or font type is selected.
        /// </summary>
        private string GetLanguageAndFontType(string strFont)
        {
            // Matches an RTF font name against fontsDef: first an exact match on the uppercased,
            // trimmed name, then the first key the name starts with. For example, "ABCDE Bold"
            // uppercased starts with the key "ABCDE". It returns the font name to apply, or ""
            // when the text should be left alone.
            string strFontType;
            string comp = strFont.ToUpper().Trim();

            KeyValuePair<string, FontsDefined> typeface = fontsDef.FirstOrDefault(x => x.Key.Equals(comp));

            if (typeface.Key == null)
            {
                typeface = fontsDef.FirstOrDefault(x => comp.StartsWith(x.Key));
                if (typeface.Key == null)
                {
                    return "";
                }
            }

            // When a combo names a language or font type rather than "--Auto--", a match from a
            // different one is rejected.
            if ((cbLang.SelectedItem.ToString() != "--Auto--") && (typeface.Value.nLang != cbLang.SelectedIndex))
            {
                return "";
            }

            if ((cbFontType.SelectedItem.ToString() != "--Auto--") && (typeface.Value.nTypeIndex != cbFontType.SelectedIndex))
            {
                return "";
            }
            strFontType = typeface.Key;
            // Loads the matched font's tables and, just below, sets the active indices. The caller
            // converts the run right after with TXTConvert, which reads both.
            FirstHalf = LD[typeface.Value.nLang].FirstHalf[typeface.Value.nTypeIndex].ToArray();
            SecondHalf = LD[typeface.Value.nLang].SecondHalf[typeface.Value.nTypeIndex].ToArray();
            Numerals = LD[typeface.Value.nLang].Numerals.ToArray();

            // For the keys TAM, TAB and TSC, the key is removed from the original font name,
            // case-sensitively; for example, "TAMXyz" gives "Xyz". Other keys return their
            // replacement font. A font named exactly "TAM" gives "", which the caller treats as no
            // match.
            if ((strFontType == "TAM") || (strFontType == "TAB") || (strFontType == "TSC"))
            {
                strFont = strFont.Replace(strFontType, "");
            }
            else
            {
                strFont = typeface.Value.strReplaceFont;
            }
            nActiveLanguage = typeface.Value.nLang;
            nActiveFontType = typeface.Value.nTypeIndex;
            return strFont;
        }

        private void HTMLConvert()
        {
            WebBrowser wb = new WebBrowser();
            wb.Navigate(tbSource.Text);
        }

        /// <summary>
        /// Function used to provide initial pass for Language specific data. Kannada has duduruva, kombu and
        /// matra issues which cannot be handled in normal pass.
        /// </summary>
        /// <param name="sr">Character buffer input. Sent and then returned to compile UC format</param>
        /// <param name="fe">Font Encoding Type</param>
        /// <returns></returns>
        private string InitialPass(string sr, FONTENCODING fe)
        {
            // Only the two Kannada encodings have pre-pass rules; text in any other encoding is
            // returned unchanged.
            if (fe == FONTENCODING.ka_NUDI)
            {
                return NudiInitialRules(sr);
            }
            if (fe == FONTENCODING.ka_SHREE)
            {
                return ShreeInitialRules(sr);
            }
            return sr;
        }

        /// <summary>
        /// Function used to handle Second and Third pass for Language specific rendering. Normally, the duduruva
        /// kombu, matra relative placement is handled here.
        /// </summary>
        /// <param name="sr">Character buffer input. Sent and then returned to compile UC format</param>
        /// <param name="fe">Font Encoding Type</param>
        public string SecThirdPass(string sr, FONTENCODING fe)
        {
            // Only the two Kannada encodings have post-pass rules; text in any other encoding is
            // returned unchanged.
            if (fe == FONTENCODING.ka_NUDI)
            {
                return NudiSecThirdPass(sr);
            }
            if (fe == FONTENCODING.ka_SHREE)
            {
                return ShreeSecThirdPass(sr);
            }
            return sr;
        }

        /// <summary>
        /// Runs five passes over the raw font codes before table lookup. Each pass rebuilds strTemp
        /// from sr and hands the result on, so a rule sees the output of earlier passes but the raw
        /// input of its own pass. Codes these rules insert, such as 0x89 or 0x86, are later mapped
        /// through SecondHalf.
        /// </summary>
        private string NudiInitialRules(string sr)
        {
            /* Special Case First Pass */
            string strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The first pass drops every 0xC0, 0xF6 and 0xF7.
                if ((sr[i] != 0xC0) && (sr[i] != 0xF6) && (sr[i] != 0xF7))
                {
                    strTemp += sr[i].ToString();
                }
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                if (i >= 1)
                {
                    // [0xAA, 0x69] and [0xAA, 0xC4] become [0x89].
                    if (sr[i] == 0x69 || sr[i] == 0xC4)
                    {
                        if (sr[i - 1] == 0xAA)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "\x89";
                            continue;
                        }
                    }

                    // [0xAA, 0xC9, 0xC6] becomes [0x89, 0x86], and i++ consumes the 0xC6.
                    if (sr[i] == 0xC9)
                    {
                        if (sr[i - 1] == 0xAA)
                        {
                            if (((i + 1) < sr.Length) && (sr[i + 1] == 0xC6))
                            {
                                strTemp = strTemp.Remove(strTemp.Length - 1);
                                strTemp += "\x89";
                                strTemp += "\x86";
                                i++;
                                continue;
                            }
                        }
                    }

                    // [0xC9, 0xCA] becomes [0x85]. This rule comes before the later 0xCA rule, so
                    // a 0xCA after 0xC9 is merged rather than moved.
                    if (sr[i] == 0xCA)
                    {
                        if (sr[i - 1] == 0xC9)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "\x85";
                            continue;
                        }
                    }

                    // [0xC9, 0xC6] and [0xC9, 0xC7] become [0x86].
                    if (((sr[i] == 0xC6) || (sr[i] == 0xC7)) && (sr[i - 1] == 0xC9))
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x86";
                        continue;
                    }

                    // A 0xC3 after a strNudiUnder character is moved in front of the last output
                    // character: [X, 0xC3] becomes [0xC3, X].
                    if (sr[i] == 0xC3)
                    {
                        if (strNudiUnder.IndexOf(sr[i - 1]) >= 0)
                        {
                            char tmp = strTemp.Last();
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += sr[i].ToString();
                            strTemp += tmp.ToString();
                            continue;
                        }
                    }

                    if (sr[i] == 0xCA)
                    {
                        if (strNudiUnder.IndexOf(sr[i - 1]) >= 0)
                        {
                            char tmp = strTemp.Last();
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += sr[i].ToString();
                            strTemp += tmp.ToString();
                            continue;
                        }
                    }
                }

                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The third pass turns every 0xC7 into "Æ" before the pair rules below are
                // checked.
                if (sr[i] == 0xC7)
                {
                    strTemp += "Æ";
                    continue;
                }

                if (i >= 1)
                {
                    // [0xC2, 0xC3] becomes [0x83], and [0xC9, 0xC3] becomes [0x8C].
                    if (sr[i] == 0xC3)
                    {
                        if (sr[i - 1] == 0xC2)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "\x83";
                            continue;
                        }
                        if (sr[i - 1] == 0xC9)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "\x8C";
                            continue;
                        }
                    }

                    // [0xAB, 0xC4] and [0xAB, 0x69] become [0x89, "Â"].
                    if (sr[i] == 0xC4 || sr[i] == 0x69)
                    {
                        if (sr[i - 1] == 0xAB)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "\x89";
                            strTemp += "Â";
                            continue;
                        }
                    }
                }

                // Any remaining 0xC4 or 0xC5 becomes "i". This check comes after the pair rules
                // that look for 0xC4, so those rules see it first.
                if ((sr[i] == 0xC4) || (sr[i] == 0xC5))
                {
                    strTemp += "i";
                    continue;
                }

                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                if (i >= 1)
                {
                    // In the fourth pass, [0x86, 0xC3] becomes [0x87], a 0x69 after 0xAC is
                    // dropped, and [0x41, 0x69] becomes [0x93].
                    if (sr[i - 1] == 0x86 && sr[i] == 0xC3)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x87";
                        continue;
                    }

                    if (sr[i - 1] == 0xAC && sr[i] == 0x69)
                    {
                        continue;
                    }

                    if (sr[i - 1] == 0x41 && sr[i] == 0x69)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x93";
                        continue;
                    }
                }

                if (i >= 2)
                {
                    // [0x67, 0x68, 0x69] becomes [0x8B], and [170, c, 0x69] with c from 193 to 203
                    // becomes [0x89, c]. Both remove two output characters, which are the two
                    // copied unchanged from sr in this pass.
                    if (sr[i - 2] == 0x67 && sr[i - 1] == 0x68 && sr[i] == 0x69)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 2);
                        strTemp += "\x8B";
                        continue;
                    }

                    if (sr[i - 2] == 170 && (sr[i - 1] >= 193 && sr[i - 1] <= 203) && sr[i] == 0x69)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 2);
                        strTemp += "\x89";
                        strTemp += sr[i - 1].ToString();
                        continue;
                    }
                }

                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The last pass drops every 0x68, a 0x69 right after 0x93, and a 0x69 right after
                // [0x93, 0xC9].
                if (sr[i] != 0x68) // Double i exception
                {
                    if (!(i >= 1 && sr[i - 1] == 0x93 && sr[i] == 0x69))
                    {
                        if ((i >= 2) && sr[i - 2] == 0x93 && sr[i - 1] == 0xC9 && sr[i] == 0x69)
                        {
                        }
                        else
                        {
                            strTemp += sr[i].ToString();
                        }
                    }
                }
            }
            return strTemp;
        }

        /// <summary>
        /// Applies four rule passes to the raw font codes before table lookup, then a final pass
        /// that removes every 'k' still left. As in NudiInitialRules, each pass reads the previous
        /// pass's output, and inserted codes of 128 or more are later mapped through SecondHalf.
        /// </summary>
        private string ShreeInitialRules(string sr)
        {
            /* Special Case First Pass */
            string strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The first pass drops every 0xDC and '-' wherever they occur.
                if ((sr[i] == 0xDC) || (sr[i] == 0x2D))
                {
                    continue;
                }
                if (i >= 2)
                {
                    // [0xCA, c, 0xE3] with c from 0xE6 to 0xE8 becomes [0x89, c, 0xE3].
                    if (sr[i - 2] == 0xCA && sr[i - 1] >= 0xE6 && sr[i - 1] <= 0xE8 && sr[i] == 0xE3)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 2);
                        strTemp += "\x89";
                        strTemp += sr[i - 1].ToString();
                        strTemp += sr[i].ToString();
                        continue;
                    }

                    // A 0xE0 after a strShreeUnder character is moved in front of the last output
                    // character.
                    if (sr[i] == 0xE0 && strShreeUnder.IndexOf(sr[i - 1]) >= 0)
                    {
                        char tmp = strTemp.Last();
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += sr[i].ToString();
                        strTemp += tmp.ToString();
                        continue;
                    }
                }

                // Every 0xE4 becomes "ã".
                if (sr[i] == 0xE4)
                {
                    strTemp += "ã";
                    continue;
                }
                if (i >= 1)
                {
                    // [0xCB, 0xE1] becomes 0x89 followed by 0x83 when a 0xE0 comes next, and that
                    // 0xE0 is consumed; otherwise 0x89 is followed by "ß".
                    if (sr[i - 1] == 0xCB && sr[i] == 0xE1)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x89";
                        if ((i < sr.Length - 1) && sr[i + 1] == 0xE0)
                        {
                            strTemp += "\x83";
                            i++;
                            continue;
                        }
                        else
                        {
                            strTemp += "ß";
                            continue;
                        }
                    }

                    // [0xDF, 0xE0] becomes [0x83], [0xE6, 0xE0] becomes [0x84], and [0xE6, 0xE7]
                    // becomes [0x85].
                    if (sr[i] == 0xE0 && sr[i - 1] == 0xDF)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x83";
                        continue;
                    }

                    if ((sr[i] == 0xE0) && (sr[i - 1] == 0xE6))
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x84";
                        continue;
                    }

                    if ((sr[i] == 0xE7) && (sr[i - 1] == 0xE6))
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x85";
                        continue;
                    }
                }

                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                if (i >= 1)
                {
                    // In the second pass, a 'k' right after 0xC3 or 0xC4 replaces that character
                    // with 0x8A, adding "ß" for 0xC4. A 'k' two places after them turns [0xC3 or
                    // 0xC4, t, 'k'] into [0x8A, "ß" for 0xC4, t]. A 'k' past position 0 is not
                    // copied, and a 0xE1 or 0xE5 right after it is skipped as well.
                    if (sr[i] == 'k')
                    {
                        /* Special Case of ka \m ga */
                        if (sr[i - 1] == 0xC3 || sr[i - 1] == 0xC4)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "\x8A";
                            if (sr[i - 1] == 0xC4) strTemp += "ß";
                        }
                        else if (i > 1)
                        {
                            if (sr[i - 2] == 0xC3 || sr[i - 2] == 0xC4)
                            {
                                char tmp = strTemp.Last();
                                strTemp = strTemp.Remove(strTemp.Length - 2);
                                strTemp += "\x8A";
                                if (sr[i - 2] == 0xC4) strTemp += "ß";
                                strTemp += tmp.ToString();
                            }
                        }
                        if (i + 1 < sr.Length && (sr[i + 1] == 0xE1 || sr[i + 1] == 0xE5))
                        {
                            i++;
                        }
                        continue;
                    }

                    // [0xCA, 0xE1] and [0xCA, 0xE5] become [0x89], [0xCA, 0xDE] becomes [0x89,
                    // 0xDE], and [0xE6, 0xE3] becomes [0x86].
                    if (sr[i - 1] == 0xCA && sr[i] == 0xE1)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x89";
                        continue;
                    }
                    if (sr[i - 1] == 0xCA && sr[i] == 0xDE)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x89";
                        strTemp += sr[i].ToString();
                        continue;
                    }
                    if (sr[i - 1] == 0xCA && sr[i] == 0xE5)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x89";
                        continue;
                    }
                    if ((sr[i] == 0xE3) && (sr[i - 1] == 0xE6))
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x86";
                        continue;
                    }
                }

                // Each remaining 0xE1, 0xE2 or 0xE5 becomes "á". After 0xED it is dropped instead,
                // and the 0xED becomes "¿".
                if ((sr[i] == 0xE2) || (sr[i] == 0xE5) || (sr[i] == 0xE1))
                {
                    if (i >= 1 && sr[i - 1] == 0xED)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "¿";
                    }
                    else
                    {
                        strTemp += "á";
                    }
                    continue;
                }
                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                if (i >= 1)
                {
                    // In the third pass, a 0xE1 after 0xC0 or 0xC1 is dropped, [0xBF, 0xE1]
                    // becomes [0x93], and [0x86, 0xE0] becomes [0x87].
                    if ((sr[i - 1] == 0xC0 && sr[i] == 0xE1) || (sr[i - 1] == 0xC1 && sr[i] == 0xE1))
                    {
                        continue;
                    }

                    if (sr[i - 1] == 0xBF && sr[i] == 0xE1)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x93";
                        continue;
                    }
                    if (sr[i - 1] == 0x86 && sr[i] == 0xE0)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "\x87";
                        continue;
                    }
                }
                if (i >= 2)
                {
                    // [0xC3, 'k', 0xE1] becomes [0x8B], and [0xCA, c, 0xE1] with c from 0xDD to
                    // 0xEA becomes [0x89, c]. [0xBF, c, 0xE1] becomes [0x93, c] unless c is itself
                    // 0xE1, in which case the 0xE1 is simply copied.
                    if (sr[i - 2] == 0xC3 && sr[i - 1] == 'k' && sr[i] == 0xE1)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 2);
                        strTemp += "\x8B";
                        continue;
                    }
                    if ((sr[i - 2] == 0xCA) && sr[i - 1] >= 0xDD && sr[i - 1] <= 0xEA && sr[i] == 0xE1)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 2);
                        strTemp += "\x89";
                        strTemp += sr[i - 1].ToString();
                        continue;
                    }

                    if (sr[i - 2] == 0xBF && ((sr[i - 1] >= 0xDD) && (sr[i - 1] <= 0xEA)) && sr[i] == 0xE1)
                    {
                        if (sr[i - 1] != 0xE1)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 2);
                            strTemp += "\x93";
                            strTemp += sr[i - 1].ToString();
                            continue;
                        }
                        else
                        {
                            strTemp += sr[i].ToString();
                            continue;
                        }
                    }
                }
                strTemp += sr[i].ToString();
            }

            /* Remove k */
            sr = strTemp;
            strTemp = "";
            // The final pass drops every 'k' the earlier passes left, including one at position 0.
            for (int i = 0; i < sr.Length; i++)
            {
                if (sr[i] != 'k')
                {
                    strTemp += sr[i].ToString();
                }
            }
            return strTemp;
        }

        /// <summary>
        /// Works on the Unicode result after table lookup, with three passes followed by
        /// KannadaThirdPass. The rules treat 0xC95 to 0xCB9 as one range and 0xCBE to 0xCCC, or to
        /// 0xCD6, as another, merging, dropping or reordering characters by those ranges.
        /// </summary>
        private string NudiSecThirdPass(string sr)
        {
            /* Special Case First Pass */
            string strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The first pass drops every 0xCD3.
                if (sr[i] != 0xCD3)
                {
                    if (i >= 1)
                    {
                        // A 0xCD5 after 0xCBF, 0xCC6 or 0xCCA, or a 0xCD6 after 0xCC6, merges with
                        // the character before it into one literal.
                        if (sr[i] == 0xCD5 && sr[i - 1] == 0xCBF)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೀ";
                            continue;
                        }
                        if (sr[i] == 0xCD5 && sr[i - 1] == 0xCC6)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೇ";
                            continue;
                        }
                        if (sr[i] == 0xCD5 && sr[i - 1] == 0xCCA)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೋ";
                            continue;
                        }
                        if (sr[i] == 0xCD6 && sr[i - 1] == 0xCC6)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೈ";
                            continue;
                        }

                        // A 0xCCF after 0xCA1, 0xCA6, 0xCAA or 0xCAC replaces that character with
                        // a literal and is itself dropped.
                        if (sr[i] == 0xCCF)
                        {
                            int char1;
                            bool bresult = true;
                            char1 = sr[i - 1];
                            switch (char1)
                            {
                                case 0xCA1:
                                    strTemp = strTemp.Remove(strTemp.Length - 1);
                                    strTemp += "ಢ";
                                    break;

                                case 0xCA6:
                                    strTemp = strTemp.Remove(strTemp.Length - 1);
                                    strTemp += "ಧ";
                                    break;

                                case 0xCAA:
                                    strTemp = strTemp.Remove(strTemp.Length - 1);
                                    strTemp += "ಫ";
                                    break;

                                case 0xCAC:
                                    strTemp = strTemp.Remove(strTemp.Length - 1);
                                    strTemp += "ಭ";
                                    break;

                                default:
                                    bresult = false;
                                    break;
                            }
                            if (bresult == true) continue;

                            if (sr[i] == 0xCD5 && sr[i - 1] == 0xCBF)
                            {
                                strTemp = strTemp.Remove(strTemp.Length - 1);
                                strTemp += "ೀ";
                                continue;
                            }
                            if (sr[i] == 0xCD5 && sr[i - 1] == 0xCC6)
                            {
                                strTemp = strTemp.Remove(strTemp.Length - 1);
                                strTemp += "ೇ";
                                continue;
                            }
                            if (sr[i] == 0xCD5 && sr[i - 1] == 0xCCA)
                            {
                                strTemp = strTemp.Remove(strTemp.Length - 1);
                                strTemp += "ೋ";
                                continue;
                            }
                            if (sr[i] == 0xCD5 && strTemp.Last() == 0xCCA)
                            {
                                strTemp = strTemp.Remove(strTemp.Length - 1);
                                strTemp += "ೋ";
                                continue;
                            }
                            if (sr[i] == 0xCD6 && sr[i - 1] == 0xCC6)
                            {
                                strTemp = strTemp.Remove(strTemp.Length - 1);
                                strTemp += "ೈ";
                                continue;
                            }
                            if (sr[i] == 0xCC2 && sr[i - 1] == 0xCC6)
                            {
                                strTemp = strTemp.Remove(strTemp.Length - 1);
                                strTemp += "ೊ";
                                continue;
                            }
                            if (i == 1 && (sr[i] >= 0xC95 && sr[i] <= 0xCB9) && sr[i - 1] == 0xCCD)
                            {
                                strTemp = "";
                                strTemp += sr[i].ToString();
                                strTemp += sr[i - 1].ToString();
                                i++;
                                continue;
                            }
                        }
                        // [s, 0xCCD, x] with s from 0xCBE to 0xCCC becomes [0xCCD, s, x]. The
                        // bound on i keeps x inside the string.
                        if (i <= sr.Length - 2 && (sr[i - 1] >= 0xCBE && sr[i - 1] <= 0xCCC) && sr[i] == 0xCCD)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += sr[i].ToString();
                            strTemp += sr[i - 1].ToString();
                            strTemp += sr[i + 1].ToString();
                            i++;
                            continue;
                        }
                    }
                    if (i >= 2)
                    {
                        // From position 2 on, any 0xCCF that reaches this point is dropped. When
                        // the two characters before it form one of the four listed pairs, that
                        // pair is replaced by its literal.
                        if (sr[i] == 0xCCF)
                        {
                            switch (sr.Substring(i - 2, 2))
                            {
                                case "ಡಿ":
                                    strTemp = strTemp.Remove(strTemp.Length - 2);
                                    strTemp += "ಢಿ";
                                    continue;
                                case "ದಿ":
                                    strTemp = strTemp.Remove(strTemp.Length - 2);
                                    strTemp += "ಧಿ";
                                    continue;
                                case "ಪಿ":
                                    strTemp = strTemp.Remove(strTemp.Length - 2);
                                    strTemp += "ಫಿ";
                                    continue;
                                case "ಬಿ":
                                    strTemp = strTemp.Remove(strTemp.Length - 2);
                                    strTemp += "ಭಿ";
                                    continue;
                                default:
                                    continue;
                            }
                        }
                        // A 0xCC1 after [0xCAF, 0xCBF] is dropped.
                        if ((sr[i] == 0xCC1) && (sr[i - 2] == 0xCAF) && (sr[i - 1] == 0xCBF))
                        {
                            continue;
                        }
                    }
                    strTemp += sr[i].ToString();
                }
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The second pass moves a 0xCBC in front of a preceding character from 0xCBE to
                // 0xCD6.
                if (i >= 1 && (sr[i] == 0xCBC) && ((sr[i - 1] >= 0xCBE) && (sr[i - 1] <= 0xCD6)))
                {
                    strTemp = strTemp.Remove(strTemp.Length - 1);
                    strTemp += sr[i].ToString();
                    strTemp += sr[i - 1].ToString();
                }
                else
                {
                    strTemp += sr[i].ToString();
                }
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                if (i >= 1)
                {
                    // The third pass merges [0xCBF, 0xCD5] and moves a 0xCCD in front of a
                    // preceding character from 0xCBE to 0xCCD, so [s, 0xCCD] becomes [0xCCD, s].
                    if (sr[i - 1] == 0xCBF && sr[i] == 0xCD5)
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "ೀ";
                        continue;
                    }
                    if ((sr[i] == 0xCCD) && sr[i - 1] >= 0xCBE && sr[i - 1] <= 0xCCD)
                    {
                        char tmp = strTemp[strTemp.Length - 1];
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "್";
                        strTemp += tmp.ToString();
                        continue;
                    }
                }
                strTemp += sr[i].ToString();
            }

            return KannadaThirdPass(strTemp);
        }

        /// <summary>
        /// Applies the same merge rules as NudiSecThirdPass without the 0xCCF rules, adds the 0xCC1
        /// drop and the 0xCCD reordering pass, and finishes with KannadaThirdPass.
        /// </summary>
        string ShreeSecThirdPass(string sr)
        {
            /* Special Case First Pass */
            string strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                if (sr[i] != 0xCD3)
                {
                    if (i >= 1)
                    {
                        if (sr[i] == 0xCD5 && sr[i - 1] == 0xCBF)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೀ";
                            continue;
                        }
                        if (sr[i] == 0xCD5 && sr[i - 1] == 0xCC6)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೇ";
                            continue;
                        }
                        if (sr[i] == 0xCD5 && sr[i - 1] == 0xCCA)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೋ";
                            continue;
                        }
                        // Also merges a 0xCD5 when the last output character is 0xCCA even though
                        // the input character before it is not, as after an earlier rewrite. The
                        // empty check keeps Last from throwing.
                        if (sr[i] == 0xCD5 && strTemp != "" && strTemp.Last() == 0xCCA)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೋ";
                            continue;
                        }
                        if (sr[i] == 0xCD6 && sr[i - 1] == 0xCC6)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೈ";
                            continue;
                        }
                        // [0xCC6, 0xCC2] merges into one literal.
                        if (sr[i] == 0xCC2 && sr[i - 1] == 0xCC6)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 1);
                            strTemp += "ೊ";
                            continue;
                        }
                        // At the start of the string, [0xCCD, c] with c from 0xC95 to 0xCB9 is
                        // swapped to [c, 0xCCD].
                        if (i == 1 && (sr[i] >= 0xC95 && sr[i] <= 0xCB9) && sr[i - 1] == 0xCCD)
                        {
                            strTemp = "";
                            strTemp += sr[i].ToString();
                            strTemp += sr[i - 1].ToString();
                            i++;
                            continue;
                        }
                    }

                    // A 0xCC1 after [0xCAF, 0xCBF] or [0xCAF, 0xCC6] is dropped.
                    if (i >= 2 && sr[i] == 0xCC1 && sr[i - 2] == 0xCAF && (sr[i - 1] == 0xCBF || sr[i - 1] == 0xCC6))
                    {
                    }
                    else
                    {
                        strTemp += sr[i].ToString();
                    }
                }
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The second pass moves a 0xCCD in front of a preceding character from 0xCBE to
                // 0xCCD.
                if (i >= 1 && (sr[i] == 0xCCD) && ((sr[i - 1] >= 0xCBE) && (sr[i - 1] <= 0xCCD)))
                {
                    char tmp = strTemp[strTemp.Length - 1];
                    strTemp = strTemp.Remove(strTemp.Length - 1);
                    strTemp += "್";
                    strTemp += tmp.ToString();
                }
                else
                {
                    strTemp += sr[i].ToString();
                }
            }

            return KannadaThirdPass(strTemp);
        }

        /// <summary>
        /// Shared final passes for both Kannada encodings. They reorder 0xCCD, the 0xCBE to 0xCD6
        /// range and 0xCD1 around characters in 0xC95 to 0xCB9 (c below), and replace 0xCD1 with a
        /// two-character literal.
        /// </summary>
        string KannadaThirdPass(string sr)
        {
            /* Special Case First Pass */
            string strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // [0xCCD, s, c] with s from 0xCBE to 0xCCC becomes [0xCCD, c, s].
                if (i >= 1 && i < (sr.Length - 1) && sr[i - 1] == 0xCCD && ((sr[i] >= 0xCBE) && (sr[i] <= 0xCCC) && (sr[i + 1] >= 0xC95) && (sr[i + 1] <= 0xCB9)))
                {
                    strTemp += sr[i + 1].ToString();
                    strTemp += sr[i].ToString();
                    i++;
                    continue;
                }
                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // [s, 0xCCD, c] with s from 0xCBE to 0xCD6 becomes [0xCCD, c, s].
                if (i >= 1 && i < (sr.Length - 1) && (sr[i] == 0xCCD) && (sr[i - 1] >= 0xCBE) && (sr[i - 1] <= 0xCD6) && (sr[i + 1] >= 0xC95) && (sr[i + 1] <= 0xCB9))
                {
                    strTemp = strTemp.Remove(strTemp.Length - 1);
                    strTemp += sr[i].ToString();
                    strTemp += sr[i + 1].ToString();
                    strTemp += sr[i - 1].ToString();
                    i++;
                    continue;
                }
                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The third pass handles 0xCD1. At position 1 after c, [c, 0xCD1] becomes
                // [literal, c], and after anything else the literal alone is added. A 0xCD1 at
                // position 0 is copied as it is.
                if (i == 1 && (sr[i] == 0xCD1))
                {
                    if (sr[i - 1] >= 0xC95 && sr[i - 1] <= 0xCB9)
                    {
                        strTemp = "";
                        strTemp += "ರ್";
                        strTemp += sr[i - 1].ToString();
                        continue;
                    }
                    strTemp += "ರ್";
                    continue;
                }

                if (i >= 2 && (sr[i] == 0xCD1))
                {
                    // [c, s, 0xCD1] with s from 0xCBE to 0xCCD becomes [0xCD1, c, s], which keeps
                    // 0xCD1 for the next pass. [c, 0xCD1] becomes [literal, c], and every other
                    // case adds the literal alone.
                    if (sr[i - 1] >= 0xCBE && sr[i - 1] <= 0xCCD)
                    {
                        if (sr[i - 2] >= 0xC95 && sr[i - 2] <= 0xCB9)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 2);
                            strTemp += "\xCD1";
                            strTemp += sr[i - 2].ToString();
                            strTemp += sr[i - 1].ToString();
                            continue;
                        }
                        strTemp += "ರ್";
                        continue;
                    }
                    else if ((sr[i - 1] >= 0xC95 && sr[i - 1] <= 0xCB9))
                    {
                        strTemp = strTemp.Remove(strTemp.Length - 1);
                        strTemp += "ರ್";
                        strTemp += sr[i - 1].ToString();
                        continue;
                    }
                    strTemp += "ರ್";
                    continue;
                }
                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            for (int i = 0; i < sr.Length; i++)
            {
                // The fourth pass turns a 0xCD1 at position 1 into the literal. [c, 0xCCD, 0xCD1]
                // becomes [literal, c, 0xCCD]; a 0xCD1 after 0xCCD without c before it is kept,
                // and any other 0xCD1 becomes the literal.
                if (i == 1 && (sr[i] == 0xCD1))
                {
                    strTemp += "ರ್";
                    continue;
                }
                if (i >= 2 && (sr[i] == 0xCD1))
                {
                    if (sr[i - 1] == 0xCCD)
                    {
                        if ((sr[i - 2] >= 0xC95 && sr[i - 2] <= 0xCB9))
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 2);
                            strTemp += "ರ್";
                            strTemp += sr[i - 2].ToString();
                            strTemp += sr[i - 1].ToString();
                            continue;
                        }
                        strTemp += sr[i].ToString();
                        continue;
                    }
                    strTemp += "ರ್";
                    continue;
                }
                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            if (sr != "")
            {
                strTemp += sr[0].ToString();
            }
            for (int i = 1; i < sr.Length; i++)
            {
                // In the fifth pass, the first character is copied unchanged. [s, 0xCCD, c, x],
                // with s from 0xCBE to 0xCD6 and x below 3202 or above 3314, becomes [s, c, 0xCCD,
                // x].
                if (i > 1 && sr[i - 2] == 0xCCD && (sr[i - 1] >= 0xC95 && sr[i - 1] <= 0xCB9))
                {
                    if ((sr[i] <= 3201) || (sr[i] >= 3315))
                    {
                        if (sr.Length == 2)
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 2);
                            strTemp += sr[i - 1].ToString();
                            strTemp += sr[i - 2].ToString();
                            strTemp += sr[i].ToString();
                            continue;
                        }

                        if ((i > 2) && (sr.Length > 2) && (sr[i - 3] >= 0xCBE && sr[i - 3] <= 0xCD6))
                        {
                            strTemp = strTemp.Remove(strTemp.Length - 2);
                            strTemp += sr[i - 1].ToString();
                            strTemp += sr[i - 2].ToString();
                            strTemp += sr[i].ToString();
                            continue;
                        }
                    }
                }
                strTemp += sr[i].ToString();
            }

            sr = strTemp;
            strTemp = "";
            if (sr != "")
            {
                strTemp += sr[0].ToString();
            }
            for (int i = 1; i < sr.Length; i++)
            {
                // In the sixth pass, of two adjacent characters both from 0xCBE to 0xCD6, only the
                // later one is kept. For example, [0xCBE, 0xCC1] becomes [0xCC1], and a run of
                // three keeps only its last character.
                if ((sr[i] >= 0xCBE && sr[i] <= 0xCD6) && (sr[i - 1] >= 0xCBE && sr[i - 1] <= 0xCD6))
                {
                    strTemp = strTemp.Remove(strTemp.Length - 1);
                    strTemp += sr[i].ToString();
                }
                else
                {
                    strTemp += sr[i].ToString();
                }
            }

            return strTemp;
        }

        private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the destination extension in step with the format. A name without one gets
            // the extension added.
            if (tbDestination.Text != "")
            {
                if (tbDestination.Text.IndexOf('.') < 0)
                {
                    tbDestination.Text = tbDestination.Text + ".";
                }
                if (cbFormat.SelectedIndex == 0)
                {
                    tbDestination.Text = Path.ChangeExtension(tbDestination.Text, ".txt");
                }
                else
                {
                    tbDestination.Text = Path.ChangeExtension(tbDestination.Text, ".rtf");
                }
                // Puts the caret just before the last character so the end of the path stays in
                // view.
                tbDestination.SelectionStart = tbDestination.Text.Length - 1;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, and then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout. The cbFileType item order (txt, rtf, kwp) must
        /// match the first three filters in btnSource_Click and the prefix parsing in ProcessFile.
        /// The cbOutput order must match the option numbers in UnicodeSave and TXTtoTXTConvert's
        /// copy check on the last item. FillData and FillFontsComboBox replace the item lists set
        /// here for cbLang and cbFontType. chkNumeral starts checked, so digits are mapped through
        /// FirstHalf by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUC));
            this.tbSource = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSource = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFileType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDestination = new System.Windows.Forms.Button();
            this.tbDestination = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbFontType = new System.Windows.Forms.ComboBox();
            this.cbLang = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbOutput = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbFind = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbReplace = new System.Windows.Forms.TextBox();
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkNumeral = new System.Windows.Forms.CheckBox();
            this.lvFont = new System.Windows.Forms.ListView();
            this.colFont = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.pbprocess = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSource
            // 
            this.tbSource.Location = new System.Drawing.Point(23, 35);
            this.tbSource.Name = "tbSource";
            this.tbSource.Size = new System.Drawing.Size(320, 20);
            this.tbSource.TabIndex = 1;
            this.toolTip.SetToolTip(this.tbSource, "Select the filename that needs to be converted. \r\nNote: This must be an existing file.\r\nUse the button next to select or\r\ntype filename with full path.");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select File for Conversion:";
            // 
            // btnSource
            // 
            this.btnSource.Location = new System.Drawing.Point(356, 32);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(40, 23);
            this.btnSource.TabIndex = 2;
            this.btnSource.Text = "...";
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(407, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Source File Type:";
            // 
            // cbFileType
            // 
            this.cbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFileType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbFileType.FormattingEnabled = true;
            this.cbFileType.Items.AddRange(new object[] {
            "txt - Simple Text Format",
            "rtf - Rich Text Format",
            "kwp - Kamban Word Processor Format"});
            this.cbFileType.Location = new System.Drawing.Point(419, 34);
            this.cbFileType.Name = "cbFileType";
            this.cbFileType.Size = new System.Drawing.Size(145, 21);
            this.cbFileType.TabIndex = 4;
            this.toolTip.SetToolTip(this.cbFileType, "Select the source file type");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(207, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Enter the Destination File name for Output:";
            // 
            // btnDestination
            // 
            this.btnDestination.Location = new System.Drawing.Point(356, 94);
            this.btnDestination.Name = "btnDestination";
            this.btnDestination.Size = new System.Drawing.Size(40, 23);
            this.btnDestination.TabIndex = 7;
            this.btnDestination.Text = "...";
            this.btnDestination.UseVisualStyleBackColor = true;
            this.btnDestination.Click += new System.EventHandler(this.btnDestination_Click);
            // 
            // tbDestination
            // 
            this.tbDestination.Location = new System.Drawing.Point(23, 97);
            this.tbDestination.Name = "tbDestination";
            this.tbDestination.Size = new System.Drawing.Size(320, 20);
            this.tbDestination.TabIndex = 6;
            this.toolTip.SetToolTip(this.tbDestination, "Enter the destination filename for converted text. \r\nNote: If the file exists, it will be overwritten, else it will be created.\r\nUse the button next to select or\r\ntype filename with full path.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Font Type to Convert:";
            // 
            // cbFontType
            // 
            this.cbFontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFontType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbFontType.FormattingEnabled = true;
            this.cbFontType.Items.AddRange(new object[] {
            "TAB",
            "TAM",
            "TSCII",
            "AADHAWIN",
            "BAMINI",
            "--Automatic--"});
            this.cbFontType.Location = new System.Drawing.Point(143, 162);
            this.cbFontType.Name = "cbFontType";
            this.cbFontType.Size = new System.Drawing.Size(122, 21);
            this.cbFontType.TabIndex = 13;
            this.toolTip.SetToolTip(this.cbFontType, "Select the font to convert.");
            this.cbFontType.SelectedIndexChanged += new System.EventHandler(this.cbFontType_SelectedIndexChanged);
            // 
            // cbLang
            // 
            this.cbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLang.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbLang.FormattingEnabled = true;
            this.cbLang.Items.AddRange(new object[] {
            "Tamil",
            "Kannada",
            "--Automatic--"});
            this.cbLang.Location = new System.Drawing.Point(23, 162);
            this.cbLang.Name = "cbLang";
            this.cbLang.Size = new System.Drawing.Size(100, 21);
            this.cbLang.TabIndex = 11;
            this.toolTip.SetToolTip(this.cbLang, "Select the language. You can select all the languages or individual language");
            this.cbLang.SelectedIndexChanged += new System.EventHandler(this.cbLang_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Select Language:";
            // 
            // cbOutput
            // 
            this.cbOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutput.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbOutput.FormattingEnabled = true;
            this.cbOutput.Items.AddRange(new object[] {
            "UTF8 with header",
            "UTF8 without header",
            "UTF16 with header",
            "UTF16 without header",
            "No Conversion Required"});
            this.cbOutput.Location = new System.Drawing.Point(287, 162);
            this.cbOutput.Name = "cbOutput";
            this.cbOutput.Size = new System.Drawing.Size(145, 21);
            this.cbOutput.TabIndex = 15;
            this.toolTip.SetToolTip(this.cbOutput, "Select the output requirement. See help for more details\r\nDefault is UTF8 with the header information");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(407, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Output Format:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Find Text:";
            // 
            // tbFind
            // 
            this.tbFind.Location = new System.Drawing.Point(18, 52);
            this.tbFind.Name = "tbFind";
            this.tbFind.Size = new System.Drawing.Size(254, 20);
            this.tbFind.TabIndex = 17;
            this.toolTip.SetToolTip(this.tbFind, "Optionally you can input text  you want to be replaced\r\nVery useful, if you want to replace header or footer of a document");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Replace Text:";
            // 
            // tbReplace
            // 
            this.tbReplace.Location = new System.Drawing.Point(18, 101);
            this.tbReplace.Name = "tbReplace";
            this.tbReplace.Size = new System.Drawing.Size(254, 20);
            this.tbReplace.TabIndex = 19;
            this.toolTip.SetToolTip(this.tbReplace, "Input the replace text");
            // 
            // btnConvert
            // 
            this.btnConvert.Enabled = false;
            this.btnConvert.Location = new System.Drawing.Point(12, 372);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(75, 23);
            this.btnConvert.TabIndex = 20;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(489, 372);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 22;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(99, 372);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbFormat
            // 
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Items.AddRange(new object[] {
            "Text Format",
            "Rich Text Format"});
            this.cbFormat.Location = new System.Drawing.Point(419, 96);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(145, 21);
            this.cbFormat.TabIndex = 9;
            this.toolTip.SetToolTip(this.cbFormat, "Optionally select the output format.\r\nBy default it will be same as input format.");
            this.cbFormat.SelectedIndexChanged += new System.EventHandler(this.cbFormat_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(272, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Unicode Output Options:";
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // chkNumeral
            // 
            this.chkNumeral.AutoSize = true;
            this.chkNumeral.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNumeral.Checked = true;
            this.chkNumeral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNumeral.Location = new System.Drawing.Point(444, 162);
            this.chkNumeral.Name = "chkNumeral";
            this.chkNumeral.Size = new System.Drawing.Size(120, 17);
            this.chkNumeral.TabIndex = 25;
            this.chkNumeral.Text = "Use Arabic Numeral";
            this.toolTip.SetToolTip(this.chkNumeral, "If checked use Arabic Numerals \r\nelse use Numerals defined by Language");
            this.chkNumeral.UseVisualStyleBackColor = true;
            // 
            // lvFont
            // 
            this.lvFont.AllowColumnReorder = true;
            this.lvFont.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lvFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvFont.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFont,
            this.colType});
            this.lvFont.GridLines = true;
            this.lvFont.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvFont.Location = new System.Drawing.Point(324, 225);
            this.lvFont.MultiSelect = false;
            this.lvFont.Name = "lvFont";
            this.lvFont.Size = new System.Drawing.Size(240, 130);
            this.lvFont.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvFont.TabIndex = 32;
            this.toolTip.SetToolTip(this.lvFont, resources.GetString("lvFont.ToolTip"));
            this.lvFont.UseCompatibleStateImageBehavior = false;
            // 
            // colFont
            // 
            this.colFont.Text = "Defined Font";
            this.colFont.Width = 130;
            // 
            // colType
            // 
            this.colType.Text = "Encoding Type";
            this.colType.Width = 100;
            // 
            // pbprocess
            // 
            this.pbprocess.Location = new System.Drawing.Point(251, 375);
            this.pbprocess.Name = "pbprocess";
            this.pbprocess.Size = new System.Drawing.Size(100, 20);
            this.pbprocess.Step = 1;
            this.pbprocess.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbprocess.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbReplace);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbFind);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(12, 205);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 150);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Find and Replace Option";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(375, 205);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(147, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "Optional Font Matching Table";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(195, 378);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Progress:";
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(397, 373);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 23);
            this.btnRegister.TabIndex = 33;
            this.btnRegister.Text = "Registration";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Visible = false;
            // 
            // frmUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.lvFont);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkNumeral);
            this.Controls.Add(this.pbprocess);
            this.Controls.Add(this.cbFormat);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.cbOutput);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbLang);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbFontType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnDestination);
            this.Controls.Add(this.tbDestination);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbFileType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSource);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUC";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Unicode Convertor";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
