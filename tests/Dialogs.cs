using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    // Answers the modal dialogs a form opens while a test drives it on the test thread, so no test waits
    // on one: the file dialog is given FileToOpen, a message box is noted in Shown and answered Answer
    // (No unless a test sets Yes; OK where the box has neither), the print dialog, once PrintFile is
    // set, prints to that file (PostScript, as a printer is sent it: see Printed).
    // Its timer ticks inside the dialogs' own message loops.
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        public string FileToOpen, PrintFile;
        public string Answer = "No";
        readonly Timer timer = new Timer { Interval = 100 };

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
                    else if (f.Text == "Print" && PrintFile != null)
                    {
                        ((PrintDialog)Screens.Get<CommonDialog>(f, "owner")).PrinterSettings.PrintFileName = PrintFile;
                        ((CheckBox)All(f).First(c => c.Text.Replace("&", "") == "Print to file")).Checked = true;
                        Click(f, "OK");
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

        /// <summary>Runs open, a handler that shows a window of type T modally, and act on that window
        /// (once ready holds, where given) inside its own message loop. A fault in act, or a window
        /// that never showed, fails here.</summary>
        public static void Modal<T>(Action open, Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            using (var show = new OnShow().Do(act, ready))
            {
                open();
                show.Served();
            }
        }

        /// <summary>인쇄 in a preview (the print dialog answered by PrintFile); the preview shows
        /// its pages again, then closes.</summary>
        public static void Print(Form preview)
        {
            Click(preview, "인쇄(P)");
            Screens.Get<Control>(preview, "Viewer").Refresh();
            preview.Close();
        }

        /// <summary>Where a word begins in Printed, give or take 2 mm (and, where pt is given, its height in points).</summary>
        public static Predicate<Tuple<string, int, int, int>> At(string word, int x, int y, int pt = 0)
        {
            return w => w.Item1 == word && Math.Abs(w.Item2 - x) <= 2 && Math.Abs(w.Item3 - y) <= 2 && (pt == 0 || w.Item4 == pt);
        }

        /// <summary>The words of a file printed to file and where each begins, in mm from the page's
        /// top left corner, and its height in points (its font's em, near enough), as the PDF printer
        /// makes it of them (ghostscript), read by poppler's pdftotext.</summary>
        public static List<Tuple<string, int, int, int>> Printed(string file)
        {
            Process.Start("ps2pdf", file + " " + file + ".pdf").WaitForExit();
            var text = Process.Start(new ProcessStartInfo("pdftotext", "-bbox " + file + ".pdf -") { UseShellExecute = false, RedirectStandardOutput = true });
            string words = text.StandardOutput.ReadToEnd();
            File.Delete(file);
            File.Delete(file + ".pdf");
            return Regex.Matches(words, "xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\".*yMax=\"([0-9.]+)\">(.*)</word>").Cast<Match>()
                .Select(m => Tuple.Create(m.Groups[4].Value, (int)(double.Parse(m.Groups[1].Value) * 25.4 / 72), (int)(double.Parse(m.Groups[2].Value) * 25.4 / 72),
                    (int)Math.Round(double.Parse(m.Groups[3].Value) - double.Parse(m.Groups[2].Value)))).ToList();
        }

        public void Dispose() { timer.Dispose(); }
    }

    // Runs each action once, on the next modal window of its type that shows (and is ready) while a
    // handler waits in its ShowDialog; the action runs in that window's own message loop, outside the
    // timer's tick, so a window it opens in turn is served too. A fault in an action closes its window,
    // and a window still open after 30 s is cancelled: both are noted in Stuck.
    sealed class OnShow : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly List<KeyValuePair<Type, Func<Form, bool>>> actions = new List<KeyValuePair<Type, Func<Form, bool>>>();
        readonly HashSet<Form> done = new HashSet<Form>();
        readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        public readonly List<string> Stuck = new List<string>();

        public OnShow()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                    if (DateTime.Now > seen[f].AddSeconds(30)) { Stuck.Add(f.GetType().Name); f.DialogResult = DialogResult.Cancel; continue; }
                    if (done.Contains(f)) continue;
                    var act = actions.FirstOrDefault(a => a.Value(f));
                    if (act.Value != null) actions.Remove(act);
                }
            };
            timer.Start();
        }

        public OnShow Do<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            actions.Add(new KeyValuePair<Type, Func<Form, bool>>(typeof(T), f =>
            {
                if (!(f is T) || (ready != null && !ready((T)f))) return false;
                done.Add(f);
                f.BeginInvoke(new Action(() =>
                {
                    try { act((T)f); }
                    catch (Exception e) { Stuck.Add(e.ToString()); if (f.Visible) f.Close(); }
                }));
                return true;
            }));
            return this;
        }

        /// <summary>Nothing stuck or failed, and every action found its window.</summary>
        public void Served()
        {
            Assert.Empty(Stuck);
            Assert.True(actions.Count == 0, "not shown: " + string.Join(", ", actions.Select(a => a.Key.Name)));
        }

        public void Dispose() { timer.Dispose(); }
    }

    // A print preview a screen opens modally (Print_diagram, Print_tran, ...): its kind and the number
    // of pages its document lays out are noted in Shown, then it is closed.
    sealed class Previews : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        readonly Timer timer = new Timer { Interval = 100 };

        public Previews()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.StartsWith("Print_")).ToArray())
                {
                    Shown.Add(f.GetType().Name + ":" + Pages(Dialogs.All(f).OfType<PrintPreviewControl>().First().Document));
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>The pages a document lays out, as its print button would print them.</summary>
        public static int Pages(PrintDocument document)
        {
            var pages = new PreviewPrintController();
            document.PrintController = pages;
            document.Print();
            return pages.GetPreviewPageInfo().Length;
        }

        public void Dispose() { timer.Dispose(); }
    }
}
