/*
 * Tests the main form through its default instance, shown on screen. Replies to message boxes and
 * file dialogs are queued by title with Ui.Answer, and keystrokes and clicks are sent with
 * xdotool. The constructor clears two values that the form's Load sets, then shows the form.
 * Dispose closes the report window and the form. Preview fills in both numbers, writes the data
 * file and answers the printer dialog before pressing Preview, so most tests build on it. The last
 * test starts each built program under Mono and ends it with its own Close button.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using UpgradeSolution2Shares;
using Xunit;

public class Form1Tests : IDisposable
{
    const string App = "Paving Grades Report";
    readonly Form1 f;

    public Form1Tests()
    {
        // Both values are cleared before showing the form, so LoadInitiates can see that Load sets
        // them again.
        Module1.unprintst = null;
        Module1.PrinterName = "";
        f = Form1.DefInstance;
        f.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        // The report window is closed as well, so that no test inherits a visible preview.
        frmPrint.DefInstance.Close();
        f.Close();
    }

    // Load runs Module1.Initiate.
    [Fact]
    public void LoadInitiates()
    {
        // After Load there is exactly one undivided page, and it is empty.
        Assert.Empty(Module1.unprintst.Single());
        // Load takes the default printer's name as the starting choice.
        Assert.Equal(new System.Drawing.Printing.PrinterSettings().PrinterName, Module1.PrinterName);
        // 2001 entries, the same number as the point limit for a data file.
        Assert.Equal(2001, Module1.totalar.Length);
    }

    // Leaving the boxes stores their text; Enter moves project -> control -> File Browse.
    [Fact]
    public void BoxesStoreAndEnterMovesOn()
    {
        Module2.ProjectNumber = Module2.ControlNumber = "";
        // Key sends Return to the form. Each move of focus leaves a box, and leaving a box stores
        // its text in Module2.
        f.txtProjectNumber.Text = "P-11";
        f.txtControlNumber.Text = "C-11";
        f.txtProjectNumber.Focus();
        Key();
        Assert.Same(f.txtControlNumber, f.ActiveControl);
        Assert.Equal("P-11", Module2.ProjectNumber);
        Key();
        Assert.Same(f.cmdBrowse, f.ActiveControl);
        Assert.Equal("C-11", Module2.ControlNumber);
    }

    // After a preview Browse saves the report under a new name, then opens a file.
    [Fact]
    public void BrowseSavesThenOpens()
    {
        // Preview returns the data file's path. A previewed report is what Browse offers to save.
        string csv = Preview("f1-saved.csv", "UNDIVIDED\n1+00,0,5,CL\n");
        string saved = Path.ChangeExtension(csv, ".out.btb"), open = Ui.WriteFile("f1-open.btb", "UNDIVIDED\n");
        // The target is deleted first, so File.Exists proves that the report was written.
        File.Delete(saved);
        // The answers follow the order of Browse's dialogs: the save question, Save As, then Open.
        // Name types the path into each dialog.
        Ui.Answer("Saving Report File", "Yes");
        Ui.Answer("Save As", "Save", d => Name(d, saved));
        Ui.Answer("Open", "Open", d => Name(d, open));
        f.cmdBrowse.PerformClick();
        Assert.True(File.Exists(saved), "no report written under the chosen name");
        // The file saved under the new name holds the same text as the previewed file.
        Assert.Equal(File.ReadAllText(csv), File.ReadAllText(saved));
        Assert.Equal(open, f.lblFilename.Text);
        Assert.Equal(open, Module2.Inputfilename);
    }

    // Browse's save rules: No, then Yes saves too, past both overwrite questions; Cancel saves nothing;
    // Browse wants both numbers; a refused preview leaves nothing to save.
    [Fact]
    public void BrowseSaveRules()
    {
        string csv = Preview("f1-again.csv", "UNDIVIDED\n2+00,0,6,CL\n"), old = Ui.WriteFile("f1-old.btb", "x");
        // The first answer is No. Its callback queues Yes, so the question comes back and the save
        // still happens.
        Ui.Answer("Saving Report File", "No", d => Ui.Answer("Saving Report File", "Yes"));
        Ui.Answer("Save As", "Save", d => Name(d, old));
        // old already exists, so the save meets an OK message and an overwrite question before it
        // writes.
        Ui.Answer("Save", "OK");
        Ui.Answer("Overwrite report file", "Yes");
        Ui.Answer("Open", "Open", d => Name(d, old));
        f.cmdBrowse.PerformClick();
        Assert.Equal(File.ReadAllText(csv), File.ReadAllText(old));
        Assert.Equal(old, f.lblFilename.Text);
        Preview("f1-cancel.csv", "UNDIVIDED\n3+00,0,7,CL\n");
        Module2.Outputfilename = "";
        string other = Path.ChangeExtension(old, ".cancel.btb");
        File.Delete(other);
        IDisposable again = null;
        Ui.Answer("Saving Report File", "Yes");
        // The Cancel answer's callback queues a second Save As answer that would write other if
        // the dialog returned. The File.Exists check below shows that it never did.
        Ui.Answer("Save As", "Cancel", d => again = Ui.Answer("Save As", "Save", e => Name(e, other)));
        Ui.Answer("Open", "Open", d => Name(d, old));
        f.cmdBrowse.PerformClick();
        again.Dispose();
        Assert.False(File.Exists(other), "Save As came back after Cancel");
        Assert.Equal(old, f.lblFilename.Text);
        // With the control number empty, both Browse and Preview show a message. The one before
        // last comes from Browse, and SavedPreviously stays 0.
        Module2.ControlNumber = "";
        Say(); f.cmdBrowse.PerformClick();
        Say(); f.cmdPreview.PerformClick();
        Assert.Equal(App + ": Control Number Please", Ui.Messages[Ui.Messages.Count - 2]);
        Assert.Equal(0, Module2.SavedPreviously);
    }

    // Preview's messages for a missing number, file name or file.
    [Fact]
    public void PreviewRefusesMissingInput()
    {
        // The report window is closed first, so the final Visible check shows that no refused
        // preview opened it.
        frmPrint.DefInstance.Close();
        Module2.ProjectNumber = Module2.ControlNumber = "";
        Say(); f.cmdPreview.PerformClick();
        Module2.ProjectNumber = "P";
        Say(); f.cmdPreview.PerformClick();
        Module2.ControlNumber = "C";
        f.lblFilename.Text = "";
        Say(); f.cmdPreview.PerformClick();
        // The file is written without an extension and named here with ".csv" added, so the named
        // file does not exist.
        f.lblFilename.Text = Ui.WriteFile("f1-none", "") + ".csv";
        Say(); f.cmdPreview.PerformClick();
        // Only the text before " : " is compared, so any detail after it does not matter.
        Assert.Equal(new[] { "Please Enter Project Number", "Please Enter Control Number", "Please Select RAW data file", "Can't read " + f.lblFilename.Text }.Select(m => App + ": " + m), Ui.Messages.Skip(Ui.Messages.Count - 4).Select(m => m.Split(new[] { " : " }, 2, 0)[0]));
        Assert.False(frmPrint.DefInstance.Visible);
    }

    // Preview of a raw csv, UNDIVIDED (two pages), then DIVIDED (left side first) while the report window stays open.
    [Fact]
    public void PreviewRawCsv()
    {
        // 13 stations of three points each take 4 lines apiece (the station line plus its points).
        // Twelve stations fill 48 of the 50 lines, so 22+00 goes to page 2 and 21+00 ends page 1.
        string rows = string.Concat(Enumerable.Range(10, 13).Select(i => $"{i}+00,-12,100,EOP\n{i}+00,0,100.5,CL\n{i}+00,12,100,EOP\n"));
        Preview("f1-un.csv", "UNDIVIDED\n" + rows);
        Assert.True(frmPrint.DefInstance.Visible);
        Assert.Equal("UNDIVIDED", Form5.DefInstance.Label4.Text);
        Assert.Equal("2", Form5.DefInstance.Label6.Text);
        Shows(Module1.unprintst[0], "10+00", "21+00", "EOP", "CL", "-12.00", "100.50");
        Assert.DoesNotContain("22+00", Texts(Module1.unprintst[0]));
        // The divided file is previewed while the window is still open. The left page shows only
        // the negative offsets, so "8.00" is absent as a whole item even though "-8.00" is
        // present.
        Preview("f1-div.txt", "DIVIDED\n5+00,-8,50,EOP\n5+00,-1,51,JL\n5+00,1,51,JL\n5+00,8,50,EOP\n");
        Assert.Equal("DIVIDED", Form5.DefInstance.Label4.Text);
        Assert.Equal("1", Form5.DefInstance.Label6.Text);
        Assert.Equal("LeftSide", Module2.LeftorRight);
        Shows(Module1.ltprintst[0], "DIVIDED - LEFT SIDE", "5+00", "-8.00", "-1.00");
        Assert.DoesNotContain("8.00", Texts(Module1.ltprintst[0]));
    }

    // Preview of a saved .btb (with its Slope field) shows its points.
    [Fact]
    public void PreviewSavedReport()
    {
        // A .btb is previewed as a finished report. It becomes the output file itself, and its
        // fifth field is read as the slope.
        string btb = Preview("f1-rep.btb", "UNDIVIDED\n20+00,-10,50,EOP,-2\n20+00,0,50.2,CL,2\n");
        Assert.True(frmPrint.DefInstance.Visible);
        Assert.Equal(btb, Module2.Outputfilename);
        Assert.Equal(-2, Module1.totalar1[0].Slope);
        Shows(Module1.unprintst[0], "20+00", "EOP", "CL", "-10.00", "50.20");
    }

    // About.
    [Fact]
    public void About()
    {
        Ui.Answer("About", "OK");
        f.Command1.PerformClick();
        Assert.StartsWith("About: " + App, Ui.Messages.Last());
    }

    // Each program starts from its own Main; its Close button ends it. Mono names
    // each control's X window by its text, so the child's new "Close" window is its button.
    [Fact]
    public void CloseEndsEachProgram()
    {
        // The search climbs from the test output folder to the folder holding the solution file,
        // where the built programs lie under src.
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "UpgradeSolution2Shares.slnx")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        foreach (string exe in new[] { "PavingGradesReport", "PrintBluetopsBook" })
        {
            // Close windows that already exist are listed first, so the child's new one is found
            // by difference.
            string[] before = X("search --onlyvisible --name ^Close$");
            var psi = new ProcessStartInfo("mono", Path.Combine(root, $"src/{exe}/bin/Debug/net48/{exe}.exe")) { UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process p = Process.Start(psi);
            try
            {
                string button = null;
                // The loop polls every 500 ms, up to 120 times, about a minute, for the button to
                // appear.
                for (int i = 0; i < 120 && button == null; i++, Thread.Sleep(500))
                    button = X("search --onlyvisible --name ^Close$").Except(before).FirstOrDefault();
                Assert.NotNull(button);
                // The click lands at 20,12 inside the button's own window.
                X($"mousemove --window {button} 20 12 click 1");
                // The program must end within 15 seconds with exit code 0.
                Assert.True(p.WaitForExit(15000), exe + " still runs");
                Assert.Equal(0, p.ExitCode);
            }
            finally
            {
                // A child that is still running is killed, so it cannot outlive the test.
                if (!p.HasExited) p.Kill();
            }
        }
    }

    string Preview(string name, string text)
    {
        Module2.ProjectNumber = "P";
        Module2.ControlNumber = "C";
        f.lblFilename.Text = Ui.WriteFile(name, text);
        Ui.Answer("Printer", "OK");
        f.cmdPreview.PerformClick();
        Application.DoEvents();
        return f.lblFilename.Text;
    }

    static void Say() => Ui.Answer(App, "OK");

    static string[] Texts(List<Module1.PrintStruct> page) => page.Select(t => t.text).ToArray();

    static void Shows(List<Module1.PrintStruct> page, params string[] texts) =>
        Assert.Subset(new HashSet<string>(Texts(page)), new HashSet<string>(texts));

    /// <summary>
    /// The path goes into the dialog's first combo box that is editable, not a fixed drop-down
    /// list.
    /// </summary>
    static void Name(Form dialog, string path) =>
        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;

    void Key()
    {
        Application.DoEvents();
        // --sync waits until the form has focus before Return is sent.
        X($"windowfocus --sync {f.Handle} key Return");
        // Messages are pumped ten times with 20 ms pauses, so the form handles the key before the
        // assertions.
        for (int i = 0; i < 10; i++, Thread.Sleep(20)) Application.DoEvents();
    }

    static string[] X(string args)
    {
        // Each xdotool call runs under a 30-second timeout. Its output lines are returned with the
        // empty ones dropped, one window id per line for searches.
        var p = Process.Start(new ProcessStartInfo("timeout", "30 xdotool " + args) { UseShellExecute = false, RedirectStandardOutput = true });
        string o = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return o.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }
}
