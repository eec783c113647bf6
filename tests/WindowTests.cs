/*
 * Drives the converter window through FormDriver and checks what it shows and writes. FormDriver
 * opens the window, records each message box in Messages, answers prompts from Answers and returns
 * DialogFile and DialogFilter from file dialogs. Temp provides the source files and the output
 * folder. Some tests replace or move the files the window reads at start, next to the exe, and put
 * them back in finally blocks so later tests see the originals.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace UnicodeConvertor.Tests
{
    /// <summary>
    /// The window's own jobs, in the order of PROJECT.md, each through frmUC's controls.
    /// </summary>
    [TestFixture]
    public class WindowTests
    {
        /// <summary>
        /// Turns each combo item into its string, in order, so CollectionAssert can compare the
        /// list with a plain string array.
        /// </summary>
        static string[] Items(ComboBox combo)
        {
            return combo.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Builds a path next to the executable, where the window looks for its filter file, font
        /// list and help document.
        /// </summary>
        static string Beside(string name)
        {
            return Path.Combine(FormDriver.ExeDir, name);
        }

        [Test]
        public void StartListsLanguagesAndFontTypes()
        {
            using (FormDriver d = new FormDriver())
            {
                CollectionAssert.AreEqual(new[] { "Tamil", "Kannada", "--Auto--" }, Items(d.Combo("cbLang")));
                CollectionAssert.AreEqual(new[] { "TAM", "TAB", "TSCII", "Aadhavin", "--Auto--" }, Items(d.Combo("cbFontType")));
                // Choosing Kannada (index 1) must refill cbFontType with the Kannada faces and
                // keep --Auto-- as the last entry.
                d.Combo("cbLang").SelectedIndex = 1;
                CollectionAssert.AreEqual(new[] { "Shree", "Nudi", "--Auto--" }, Items(d.Combo("cbFontType")));
                // An empty Messages list means the window started without showing a message box.
                Assert.IsEmpty(d.Messages);
            }
        }

        [Test]
        public void StartWithMissingOrCorruptFilterFile()
        {
            string filter = Beside("ucfilter.dat");
            // The filter file is moved before the try, so if the move fails the finally block does
            // not try to restore a file that was never moved.
            File.Move(filter, filter + ".kept");
            try
            {
                using (FormDriver d = new FormDriver())
                {
                    CollectionAssert.AreEqual(new[] { "Loading Filter Data: Missing or no Filter Data Available. Unable to Proceed" }, d.Messages);
                }
                File.WriteAllText(filter, "not a filter file");
                using (FormDriver d = new FormDriver())
                {
                    // Single() requires exactly one box. The expected text begins with the
                    // separator and nothing before it.
                    StringAssert.StartsWith(": Corrupt or unable to load Filter File", d.Messages.Single());
                }
            }
            finally
            {
                File.Delete(filter);
                File.Move(filter + ".kept", filter);
            }
        }

        [Test]
        public void FontMatchingFileRulesAndReplacementFont()
        {
            string list = Beside(frmUC.FontMatchFile);
            // Of these rows, only KnFont and the first MyTscFont row are expected to load. The
            // comment row, "ABC|TA_TAM", the long name, the unknown code, the second MyTscFont and
            // Nudi are all dropped. The first MyTscFont row wins over the later duplicate.
            File.WriteAllText(list, "Font Matching Listing\r\n" +
                "// MYCOMMENT | TA_TAM\r\n" +
                "MyTscFont | TA_TSC | Latha\r\n" +
                "ABC|TA_TAM\r\n" +
                "AVeryLongFontNameThatRunsPastForty | TA_TAM\r\n" +
                "Unknown Font | TA_XYZ\r\n" +
                "KnFont | KA_NUDI\r\n" +
                "MyTscFont | TA_TAM\r\n" +
                "Nudi | KA_SHREE\r\n");
            try
            {
                using (FormDriver d = new FormDriver())
                {
                    ListView lv = d.Field<ListView>("lvFont");
                    // Loaded names appear in upper case, with KNFONT before MYTSCFONT even though
                    // the file lists them the other way round.
                    CollectionAssert.AreEqual(new[] { "KNFONT KA_NUDI", "MYTSCFONT TA_TSC" },
                        lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
                    // A run in the matched face converts as TSCII.
                    StringAssert.StartsWith("தமிழ் ", ConvertRtf(d, @"{\f1 MyTscFont;}", @"\f1\fs24 " + TsciiTamil, 0));
                }
                // The same row under a lower-case header gives an empty list, so the header must
                // match in case as well as text.
                File.WriteAllText(list, "font matching listing\r\nMyTscFont | TA_TSC\r\n");
                using (FormDriver d = new FormDriver())
                {
                    Assert.AreEqual(0, d.Field<ListView>("lvFont").Items.Count);
                }
            }
            finally
            {
                // Deleting the list afterwards assumes no font list was beside the exe before the
                // test.
                File.Delete(list);
            }
        }

        [Test]
        public void SourceButtonSetsTypeDestinationAndFormat()
        {
            using (FormDriver d = new FormDriver())
            {
                string txt = Temp.File("a.txt", new byte[] { 0x41 });
                // Picking a .txt source with dialog filter 1 gives file type 0, a "_UC.txt"
                // destination in the same folder and text format. It also enables Convert.
                d.PickSource(txt, 1);
                Assert.AreEqual(0, d.Combo("cbFileType").SelectedIndex);
                Assert.AreEqual(Path.Combine(Temp.Dir, "a_UC.txt"), d.Text("tbDestination").Text);
                Assert.AreEqual(0, d.Combo("cbFormat").SelectedIndex);
                Assert.IsTrue(d.Field<Button>("btnConvert").Enabled);

                string kwp = Temp.File("a.kwp", new byte[] { 0x41 });
                // A .kwp source with filter 3 switches to file type 2 and RTF output, and sets the
                // language to --Auto--.
                d.PickSource(kwp, 3);
                Assert.AreEqual(2, d.Combo("cbFileType").SelectedIndex);
                Assert.AreEqual(Path.Combine(Temp.Dir, "a_UC.rtf"), d.Text("tbDestination").Text);
                Assert.AreEqual(1, d.Combo("cbFormat").SelectedIndex);
                Assert.AreEqual("--Auto--", d.Combo("cbLang").Text);
                Assert.IsEmpty(d.Messages);
            }
        }

        [Test]
        public void DestinationButtonNeedsSourceThenSetsFormat()
        {
            using (FormDriver d = new FormDriver())
            {
                // Before any source is picked, the destination button only reports the missing
                // source.
                d.Click("btnDestination");
                CollectionAssert.AreEqual(new[] { "Source File Selection: Please select a source file first" }, d.Messages);

                d.PickSource(Temp.File("a.txt", new byte[] { 0x41 }), 1);
                string dest = Path.Combine(Temp.Dir, "b.rtf");
                d.DialogFile = dest;
                // Save filter 2 selects format 1, so choosing an .rtf destination switches the
                // output to RTF.
                d.DialogFilter = 2;
                d.Click("btnDestination");
                Assert.AreEqual(dest, d.Text("tbDestination").Text);
                Assert.AreEqual(1, d.Combo("cbFormat").SelectedIndex);
            }
        }

        [Test]
        public void TextSourceRefusesAuto()
        {
            using (FormDriver d = new FormDriver())
            {
                // With no source picked, the window treats the source as text and refuses
                // --Auto--. It puts back the previous choice (Tamil) and reports the error.
                d.Combo("cbLang").SelectedIndex = 2;
                Assert.AreEqual("Tamil", d.Combo("cbLang").Text);
                d.Combo("cbFontType").SelectedIndex = 1;
                // Font type TAB (index 1) is chosen first so the refused --Auto-- (index 4) falls
                // back to TAB rather than the default.
                d.Combo("cbFontType").SelectedIndex = 4;
                Assert.AreEqual("TAB", d.Combo("cbFontType").Text);
                CollectionAssert.AreEqual(new[] { "Language Type Error: For Text Files, you must select a Language",
                    "Font Type Error: For Text Files, you must select a font type" }, d.Messages);
            }
        }

        [Test]
        public void OutputFormatChangesExtension()
        {
            using (FormDriver d = new FormDriver())
            {
                d.PickSource(Temp.File("a.txt", new byte[] { 0x41 }), 1);
                // Switching format rewrites only the destination's extension, in both directions.
                d.Combo("cbFormat").SelectedIndex = 1;
                Assert.AreEqual(Path.Combine(Temp.Dir, "a_UC.rtf"), d.Text("tbDestination").Text);
                d.Combo("cbFormat").SelectedIndex = 0;
                Assert.AreEqual(Path.Combine(Temp.Dir, "a_UC.txt"), d.Text("tbDestination").Text);

                // A name without an extension, in a folder whose name has a '.'.
                string folder = Path.Combine(Temp.Dir, "a.b");
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, "notes"), new byte[] { 0x41 });
                // The extension must be found in the file name, not at the '.' of "a.b". Otherwise
                // "notes" would be cut inside the folder name.
                d.PickSource(Path.Combine(folder, "notes"), 4);
                d.Combo("cbFormat").SelectedIndex = 1;
                Assert.AreEqual(Path.Combine(folder, "notes_UC.rtf"), d.Text("tbDestination").Text);
            }
        }

        [Test]
        public void OverwritePromptKeepsOrReplacesDestination()
        {
            using (FormDriver d = new FormDriver())
            {
                d.PickSource(Temp.File("a.txt", new byte[] { 0xEE }), 1);
                string dest = d.Text("tbDestination").Text;
                File.WriteAllText(dest, "old");
                // Answering No keeps the existing destination untouched. Single() shows the prompt
                // was the only box.
                d.Answers.Enqueue(DialogResult.No);
                d.Click("btnConvert");
                Assert.AreEqual("old", File.ReadAllText(dest));
                StringAssert.StartsWith("Overwrite Destination File Prompt: Do you want to overwrite", d.Messages.Single());

                d.Answers.Enqueue(DialogResult.Yes);
                d.Click("btnConvert");
                // After Yes, the one source byte is converted and overwrites "old".
                Assert.AreEqual("த", File.ReadAllText(dest));
            }
        }

        [Test]
        public void UnicodeOutputOptions()
        {
            // Options 0 and 1 differ only by three leading bytes, and 2 and 3 only by two. Option
            // 4 writes the source byte back unchanged.
            string[] expected = { "EF BB BF E0 AE A4", "E0 AE A4", "FF FE A4 0B", "A4 0B", "EE" };
            for (int option = 0; option < expected.Length; option++)
            {
                // A new window for each option keeps settings from one conversion out of the next.
                using (FormDriver d = new FormDriver())
                {
                    d.ConvertText(new byte[] { 0xEE }, 0, 0, option);
                    byte[] written = File.ReadAllBytes(Path.Combine(Temp.Dir, "src_UC.txt"));
                    Assert.AreEqual(expected[option], BitConverter.ToString(written).Replace('-', ' '), "option " + option);
                }
            }
        }

        [Test]
        public void LanguageNumeralsAndFindReplace()
        {
            using (FormDriver d = new FormDriver())
            {
                // With chkNumeral cleared, the digits in the source are expected as Tamil digit
                // characters.
                d.Field<CheckBox>("chkNumeral").Checked = false;
                d.Text("tbFind").Text = "தமிழ்";
                d.Text("tbReplace").Text = "மொழி";
                // Both occurrences of the find text are replaced, including the one after the CRLF
                // line break.
                Assert.AreEqual("மொழி ௨௦௨௬\r\nமொழி", d.ConvertText(Temp.Hex("EE 49 9B 20 32 30 32 36 0D 0A EE 49 9B"), 0, 0));
            }
        }

        [Test]
        public void TextToRtfOutput()
        {
            using (FormDriver d = new FormDriver())
            {
                d.PickSource(Temp.File("a.txt", Temp.Hex("EE 49 9B")), 1);
                d.Combo("cbFormat").SelectedIndex = 1;
                d.Click("btnConvert");
                string rtf = File.ReadAllText(Path.Combine(Temp.Dir, "a_UC.rtf"));
                StringAssert.StartsWith(@"{\rtf1", rtf);
                // \fs24 is a 12-point size, since RTF counts font size in half-points.
                StringAssert.Contains(@"\fs24", rtf);
            }
        }

        /// <summary>
        /// A word in the TSCII face as RTF \' escapes followed by a space. The tests expect it to
        /// convert to the Tamil word in their assertions.
        /// </summary>
        const string TsciiTamil = @"\'be\'c1\'a2\'fa ";

        /// <summary>
        /// Converts an RTF source from the window under --Auto--: format 0 answers Yes to text
        /// output and returns the text, format 1 returns the saved RTF.
        /// </summary>
        static string ConvertRtf(FormDriver d, string fonts, string body, int format)
        {
            // The font table always starts with f0 Arial, so a run in f0 is left unconverted and
            // the given faces are numbered from f1.
            string src = Temp.File("r.rtf", Encoding.ASCII.GetBytes(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}" + fonts + "}" + body + @"\par}"));
            d.PickSource(src, 2);
            d.Combo("cbFormat").SelectedIndex = format;
            // The Yes is queued before Convert because the window asks a question during an RTF
            // conversion.
            d.Answers.Enqueue(DialogResult.Yes);
            d.Click("btnConvert");
            // The output path follows cbFormat as it stands after the conversion. TrimStart
            // removes a leading byte-order mark from text output.
            return File.ReadAllText(d.Combo("cbFormat").SelectedIndex == 0 ? Path.Combine(Temp.Dir, "r_UC.txt") : Path.Combine(Temp.Dir, "r_UC.rtf")).TrimStart('\uFEFF');
        }

        [Test]
        public void RtfSourceConvertsKnownFacesOnly()
        {
            using (FormDriver d = new FormDriver())
            {
                string fonts = @"{\f1 TSC_Avarangal;}{\f2 Nudi 01 e;}";
                // The f1 and f2 runs are in recognised faces and are converted. The Arial run
                // "hello" must pass through unchanged.
                string body = @"\f1\fs36 " + TsciiTamil + @"\f2 P\'c0\'a3\'c0\'dfq\'c0 \f0\fs20 hello";
                StringAssert.StartsWith("தமிழ் ಕನ್ನಡ hello", ConvertRtf(d, fonts, body, 0));
                // Mono's RTF writer names the installed substitute face, so only sizes are checked.
                string rtf = ConvertRtf(d, fonts, body, 1);
                StringAssert.Contains(@"\fs36", rtf);
                StringAssert.Contains(@"\fs20", rtf);
                StringAssert.Contains("hello", rtf);
            }
        }

        [Test]
        public void KwpSourceConvertsTextBetweenHeaderAndMarker()
        {
            // The header is four marker bytes plus 361 filler bytes, 365 bytes in all, before the
            // text starts.
            byte[] header = Temp.Hex("D2 B0 AC FF").Concat(Enumerable.Repeat((byte)0x41, 361)).ToArray();
            byte[] text = Temp.Hex("EE 49 9B 0D 0A AB F5 AC F4");
            // The bytes after the marker string must not appear in the output, as the exact text
            // assertion below shows.
            byte[] kwp = header.Concat(text).Concat(Encoding.ASCII.GetBytes("~`!@#$%^&*()-+|=-TeCfMt")).Concat(Temp.Hex("EE EE 41")).ToArray();
            using (FormDriver d = new FormDriver())
            {
                d.PickSource(Temp.File("k.kwp", kwp), 3);
                d.Click("btnConvert");
                StringAssert.StartsWith(@"{\rtf1", File.ReadAllText(Path.Combine(Temp.Dir, "k_UC.rtf")));

                // The source is picked again before the second conversion, and the format is then
                // set to text.
                d.PickSource(Temp.File("k.kwp", kwp), 3);
                d.Combo("cbFormat").SelectedIndex = 0;
                d.Click("btnConvert");
                Assert.AreEqual("தமிழ்\r\nவேலை", File.ReadAllText(Path.Combine(Temp.Dir, "k_UC.txt")));
            }
        }

        [Test]
        public void CloseButtonAbortsRunningConversion()
        {
            using (FormDriver d = new FormDriver())
            {
                byte[] line = Temp.Hex("EE 49 9B 0D 0A");
                // 3000 five-byte lines (15,000 bytes) keep the conversion running long enough for
                // the tick hook to see the Abort caption.
                d.PickSource(Temp.File("big.txt", Enumerable.Repeat(line, 3000).SelectMany(b => b).ToArray()), 1);
                Button close = d.Field<Button>("btnClose");
                bool clicked = false;
                d.OnTick = () =>
                {
                    if (!clicked && close.Text == "Abort")
                    {
                        clicked = true;
                        // The click is posted with BeginInvoke so it runs on the form's message
                        // loop after the tick returns. The clicked flag makes it happen once.
                        d.Form.BeginInvoke((Action)close.PerformClick);
                    }
                };
                // This Yes answers the abort prompt, which is the first message, and confirms
                // stopping.
                d.Answers.Enqueue(DialogResult.Yes);
                d.Click("btnConvert");
                Assert.AreEqual("Abort Request: Processing the conversion. Do you Want to Stop", d.Messages[0]);
                StringAssert.StartsWith("Process Aborted: User Aborted the conversion Process", d.Messages[1]);
                // An aborted run leaves no destination file, and the button caption goes back to
                // Close.
                Assert.IsFalse(File.Exists(Path.Combine(Temp.Dir, "big_UC.txt")));
                Assert.AreEqual("Close", close.Text);
            }
        }

        [Test]
        public void HelpOpensReferenceOrSaysNoHelpFile()
        {
            string pdf = Beside("Unicode Convertor Reference.pdf");
            Assert.IsTrue(File.Exists(pdf), "the build puts the reference beside the exe");
            using (FormDriver d = new FormDriver())
            {
                // Either way, the first click must not show a message box while the reference is
                // present.
                try
                {
                    d.Click("btnHelp");
                }
                catch (Win32Exception)
                {
                    // Mono 6.8's Process.Start does not hand documents to the desktop's opener (README).
                }
                Assert.IsEmpty(d.Messages);
                // The reference is moved away only for the second click and is put back even if
                // the click throws.
                File.Move(pdf, pdf + ".kept");
                try
                {
                    d.Click("btnHelp");
                }
                finally
                {
                    File.Move(pdf + ".kept", pdf);
                }
                CollectionAssert.AreEqual(new[] { "Help File: No Help File Found" }, d.Messages);
            }
        }

        [Test]
        public void CloseButtonClosesWindow()
        {
            using (FormDriver d = new FormDriver())
            {
                // Close on an idle window disposes the form. The using block then disposes the
                // driver.
                d.Click("btnClose");
                Assert.IsTrue(d.Form.IsDisposed);
            }
        }
    }
}
