using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace UnicodeConvertor.Tests
{
    /// <summary>
    /// Opens frmUC as the program does and plays the user: a timer answers each message box
    /// (recording its caption and text) and each file dialog, so that no test waits on a dialog.
    /// </summary>
    class FormDriver : IDisposable
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public static readonly string ExeDir = Path.GetDirectoryName(typeof(FormDriver).Assembly.Location);
        public readonly List<string> Messages = new List<string>();
        /// <summary>Answers for Yes/No boxes, in order; a box with none left gets OK.</summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>The file name and 1-based filter index the next file dialog is given.</summary>
        public string DialogFile;
        public int DialogFilter;
        /// <summary>Called at each timer tick, also while a conversion or a dialog runs.</summary>
        public Action OnTick;
        public frmUC Form;
        readonly Timer timer = new Timer { Interval = 20 };
        readonly HashSet<Form> seenDialogs = new HashSet<Form>();

        public FormDriver()
        {
            timer.Tick += Tick;
            timer.Start();
            Form = new frmUC();
            // The window closes itself when it cannot load its filter file.
            if (!Form.IsDisposed) Form.Show();
        }

        void Tick(object sender, EventArgs e)
        {
            if (OnTick != null) OnTick();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(f.Text + ": " + Get<string>(f, "msgbox_text"));
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
                else if (f.GetType().Name == "DialogForm" && !seenDialogs.Add(f))
                {
                    // Answered at its second tick, once the dialog has filled its lists.
                    object dialog = Get<object>(f, "owner");
                    Get<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = DialogFilter - 1;
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = DialogFile;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }
            }
        }

        static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        public T Field<T>(string name) { return Get<T>(Form, name); }
        public ComboBox Combo(string name) { return Field<ComboBox>(name); }
        public TextBox Text(string name) { return Field<TextBox>(name); }
        public void Click(string button) { Field<Button>(button).PerformClick(); }

        /// <summary>The Source "..." button, answered with this file and filter.</summary>
        public void PickSource(string file, int filter)
        {
            DialogFile = file;
            DialogFilter = filter;
            Click("btnSource");
        }

        /// <summary>
        /// Picks a text source, chooses language and font type as a user does, and converts it;
        /// returns the destination's text.
        /// </summary>
        public string ConvertText(byte[] source, int language, int fontType, int output = 1)
        {
            string src = Temp.File("src.txt", source);
            PickSource(src, 1);
            Combo("cbLang").SelectedIndex = language;
            Combo("cbFontType").SelectedIndex = fontType;
            Combo("cbOutput").SelectedIndex = output;
            string dest = Text("tbDestination").Text;
            Click("btnConvert");
            return File.ReadAllText(dest);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            if (!Form.IsDisposed) Form.Dispose();
        }
    }

    /// <summary>Files in a folder of the test run's own.</summary>
    static class Temp
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "uc-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        public static string File(string name, byte[] content)
        {
            Directory.CreateDirectory(Dir);
            string path = Path.Combine(Dir, name);
            foreach (string old in Directory.GetFiles(Dir)) System.IO.File.Delete(old);
            System.IO.File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>Bytes written as hex pairs, spaces ignored: "E8 EE" gives { 0xE8, 0xEE }.</summary>
        public static byte[] Hex(string hex)
        {
            hex = hex.Replace(" ", "");
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }
    }
}
