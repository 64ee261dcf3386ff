using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    // Answers the modal dialogs a form opens while a test drives it on the test thread, so no test waits
    // on one: the file dialog is given FileToOpen, a message box is noted in Shown and answered Answer
    // (No unless a test sets Yes; OK where the box has neither).
    // Its timer ticks inside the dialogs' own message loops.
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        public string FileToOpen;
        public string Answer = "No";
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Dialogs()
        {
            timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Shown.Add((string)text.GetValue(f));
                        if (!Click(f, Answer)) Click(f, "OK");
                    }
                    else if (f.Text == "Open" || f.Text == "Save As")
                    {
                        foreach (Control c in All(f))
                            if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = FileToOpen;
                        Click(f, f.Text == "Open" ? "Open" : "Save");
                    }
                }
            };
            timer.Start();
        }

        public static bool Click(Control parent, string text)
        {
            foreach (Control c in All(parent))
                if (c is Button && c.Text.Replace("&", "") == text) { ((Button)c).PerformClick(); return true; }
            return false;
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in All(c)) yield return d;
            }
        }

        /// <summary>Runs the message loop until the condition holds (at most 30 s).</summary>
        public static void WaitFor(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
        }

        public void Dispose() { timer.Dispose(); }
    }
}
