using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Answers the modal windows that a test opens as a user would: a timer finds the open form whose
/// title is given and clicks its button. Every answer also records the text of message boxes.
/// </summary>
static class Ui
{
    public static readonly List<string> Messages = new List<string>();

    // A modal window that no test answers (a broken handler may open one) is closed after 15 s, so the
    // test goes on to fail; one that will not close ends the run after 45 s instead of hanging it.
    static readonly Dictionary<Form, DateTime> Open = new Dictionary<Form, DateTime>();
    static readonly System.Threading.Timer Watchdog = new System.Threading.Timer(_ =>
    {
        List<Form> shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList();
        foreach (Form form in Open.Keys.Except(shown).ToList())
        {
            Open.Remove(form);
        }
        foreach (Form form in shown)
        {
            if (!Open.ContainsKey(form))
            {
                Open[form] = DateTime.Now;
            }
            else if (DateTime.Now - Open[form] > TimeSpan.FromSeconds(45))
            {
                Console.Error.WriteLine("Unanswered window: " + form.Text);
                Environment.Exit(1);
            }
            else if (DateTime.Now - Open[form] > TimeSpan.FromSeconds(15))
            {
                form.BeginInvoke((Action)form.Close);
            }
        }
    }, null, 1000, 1000);

    public static Timer Answer(string title, string button, Action<Form> fill = null)
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == title);
            if (form == null)
            {
                return;
            }
            timer.Stop();
            timer.Dispose();
            object text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
            Messages.Add(form.Text + ": " + (text ?? string.Join(" ", Controls(form).Select(c => c.Text))));
            fill?.Invoke(form);
            Controls(form).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        };
        timer.Start();
        return timer;
    }

    static IEnumerable<Control> Controls(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in Controls(c))
            {
                yield return d;
            }
        }
    }

    public static string WriteFile(string name, string text)
    {
        string dir = Path.Combine(Path.GetTempPath(), "pgr-tests");
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, name);
        File.WriteAllText(path, text);
        return path;
    }
}
