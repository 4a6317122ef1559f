/*
 * Drives the main input form Form2 end to end. Each test gets a fresh form from Open, fills in or
 * clicks its controls, and checks the shared Module1 and Module2 fields, the files written and the
 * text of message boxes. Modal windows are answered by Ui.Answer timers, which are queued before
 * the click that opens them because PerformClick does not return while a modal window is up. Every
 * test hides its form at the end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UpgradeSolution2Shares;
using Xunit;

public class Form2Tests
{
    /// <summary>
    /// Title of Form2's message boxes: Ui.Answer finds windows by this title, and each recorded
    /// message starts with it followed by ": ".
    /// </summary>
    const string Title = "Paving Grades Report";

    // A new Form2 through DefInstance, shown so Load fires; the earlier one is hidden, never closed (Close ends the process).
    static Form2 Open()
    {
        Form2.DefInstance.Hide();
        Form2.DefInstance = null;
        Form2 f = Form2.DefInstance;
        f.Show();
        // DoEvents runs the messages queued by Show, so Load has finished before the test reads
        // the form's state.
        Application.DoEvents();
        // Text1[0] and Text1[1] hold the project and control numbers, and Preview refuses to run
        // while either is empty, as OffsetPoints shows.
        f.Text1[0].Text = "P1";
        f.Text1[1].Text = "C1";
        return f;
    }

    /// <summary>
    /// Flattens the control tree depth first, each parent before its children, so controls nested
    /// inside containers or dialogs can be searched.
    /// </summary>
    static IEnumerable<Control> All(Control p) => p.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    // Load runs Module1.Initiate and checks and locks all point kinds.
    [Fact]
    public void Opens()
    {
        // Clearing totalar first means the 2001-element array asserted next can only have come
        // from this Load.
        Module1.totalar = null;
        Form2 f = Open();
        Assert.Equal(2001, Module1.totalar.Length);
        Assert.Equal("0:0", Module1.PageLine[0]);
        Assert.Equal(CheckState.Checked, f.Check1[7].CheckState);
        Assert.All(f.Check1.Take(7), c => Assert.True(c.Checked && !c.Enabled));
        Assert.Equal(CheckState.Checked, Module1.CLpts);
        Assert.Equal(CheckState.Checked, Module1.offsetpts);
        f.Hide();
    }

    // The Check1 boxes set the Module1 flags; Check All Points checks/locks or clears/unlocks.
    [Fact]
    public void PointKinds()
    {
        Form2 f = Open();
        f.Check1[7].CheckState = CheckState.Unchecked;
        Assert.All(f.Check1.Take(7), c => Assert.True(!c.Checked && c.Enabled));
        Assert.Equal(CheckState.Unchecked, Module1.Breakpts);
        f.Check1[2].CheckState = CheckState.Checked;
        f.Check1[4].CheckState = CheckState.Checked;
        // The flags are listed in Check1 index order, so checking boxes 2 and 4 should set only
        // Edgeofpavementpts and FOCpts.
        var flags = new[] { Module1.offsetpts, Module1.Breakpts, Module1.Edgeofpavementpts, Module1.JLpts, Module1.FOCpts, Module1.BOCpts, Module1.CLpts };
        Assert.Equal(new[] { false, false, true, false, true, false, false }, flags.Select(s => s == CheckState.Checked));
        f.Check1[7].CheckState = CheckState.Checked;
        Assert.All(f.Check1.Take(7), c => Assert.True(c.Checked && !c.Enabled));
        Assert.Equal(CheckState.Checked, Module1.JLpts);
        f.Hide();
    }

    // Check2 enables its side's controls; Preview refuses a missing number or an empty distance, else copies distance and From.
    [Fact]
    public void OffsetPoints()
    {
        Form2 f = Open();
        Module2.Inputfilename = Ui.WriteFile("f2blank.csv", "UNDIVIDED\n10+00,0,100,CL\n");
        // The .btb is deleted first, so the check below shows that the refused Preview wrote
        // nothing.
        File.Delete(Path.ChangeExtension(Module2.Inputfilename, ".btb"));
        f.Text1[1].Text = "";
        // The answer is queued before the click because the click does not return until the
        // message box is closed.
        Ui.Answer(Title, "OK");
        f.Command3.PerformClick();
        Assert.Equal(Title + ": Please Enter Project Number and Control Number", Ui.Messages.Last());
        Assert.False(File.Exists(Path.ChangeExtension(Module2.Inputfilename, ".btb")));
        f.Text1[1].Text = "C1";
        Module2.Inputfilename = "";
        f.Check2[0].CheckState = CheckState.Checked;
        Assert.True(f.Text2[0].Enabled && f.Label6[0].Enabled && f.Combo1[0].Enabled);
        Assert.False(f.Text2[1].Enabled || f.Combo1[1].Enabled);
        Assert.Equal(CheckState.Checked, Module1.LeftOffsetSelect);
        Ui.Answer(Title, "OK");
        f.Command3.PerformClick();
        Assert.Equal(Title + ": Please Enter Left offset distance", Ui.Messages.Last());
        f.Text2[0].Text = "5";
        f.Combo1[0].Text = "From Center Line";
        f.Check2[1].CheckState = CheckState.Checked;
        f.Text2[1].Text = "2.5";
        f.Command3.PerformClick();
        Assert.Equal("5", Module1.LeftOffsetPoint.distance);
        Assert.Equal("From Center Line", Module1.LeftOffsetPoint.From);
        Assert.Equal("2.5", Module1.RightOffsetPoint.distance);
        // Combo1[1] is never set, so this is the initial From text on the right side.
        Assert.Equal("From Last Point", Module1.RightOffsetPoint.From);
        f.Check2[0].CheckState = CheckState.Unchecked;
        Assert.False(f.Text2[0].Enabled || f.Label6[0].Enabled || f.Combo1[0].Enabled);
        Assert.Equal(CheckState.Unchecked, Module1.LeftOffsetSelect);
        f.Hide();
    }

    // File Browse puts the file chosen in the Open dialog into Module2.Inputfilename and Label4.
    [Fact]
    public void FileBrowse()
    {
        string csv = Ui.WriteFile("f2browse.csv", "UNDIVIDED\n");
        Form2 f = Open();
        // The fill puts the path into the first editable (DropDown) combo box of the dialog before
        // Open is clicked.
        Ui.Answer("Open", "Open", d => All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = csv);
        f.Command1.PerformClick();
        Assert.Equal(csv, Module2.Inputfilename);
        Assert.Equal(csv, f.Label4.Text);
        f.Hide();
    }

    // Preview reads the CSV, writes the .btb beside it, asks for the printer and shows the report, UNDIVIDED and DIVIDED.
    [Fact]
    public void Preview()
    {
        Form2 f = Open();
        foreach (string type in new[] { "UNDIVIDED", "DIVIDED" })
        {
            // The CSV holds the road type line, a header row and two stations; the single point of
            // 10+50, at offset -12, is the one looked for in the report.
            Module2.Inputfilename = Ui.WriteFile("f2" + type + ".csv", type + "\nStation,Offset,Elev,Desc\n10+00,-12.00,100.26,EOP\n10+00,0.00,100.50,CL\n10+00,12.00,100.26,EOP\n10+50,-12,100.76,EOP\n");
            string btb = Path.ChangeExtension(Module2.Inputfilename, ".btb");
            File.Delete(btb);
            Ui.Answer("Printer", "OK");
            f.Command3.PerformClick();
            Application.DoEvents();
            Assert.StartsWith("Printer: ", Ui.Messages.Last());
            Assert.True(frmPrint.DefInstance.Visible);
            var texts = (type == "UNDIVIDED" ? Module1.unprintst : Module1.ltprintst)[0].Select(p => p.text).ToList();
            Assert.Contains("PROJECT NUMBER: P1", texts);
            Assert.Contains("10+50", texts);
            Assert.Contains("-12.00", texts);
            Assert.Contains("100.76", texts);
            // For DIVIDED, the left-side page has its header and lacks the +12.00 point; for
            // UNDIVIDED, the header is absent, so both sides of the comparison are false.
            Assert.Equal(type == "DIVIDED", texts.Contains("DIVIDED - LEFT SIDE") && !texts.Contains("12.00"));
            string[] lines = File.ReadAllLines(btb);
            Assert.Equal(type, lines[0]);
            // The .btb writes the offset 12.00 as 12 and adds a field after the description.
            Assert.Contains(lines, l => l.StartsWith("10+00,12,100.26,EOP,-1.99"));
            frmPrint.DefInstance.Close();
        }
        f.Hide();
    }

    // Customize Rpt. grows the form to show the offset and "Show On Report" controls, and shrinks it back.
    [Fact]
    public void Customize()
    {
        Form2 f = Open();
        int h = f.Height;
        f.Command5.PerformClick();
        Assert.True(f.ClientSize.Height >= f.Frame1.Bottom, "grown: " + f.Height + " from " + h);
        f.Command5.PerformClick();
        // Shrunk means Check2[0] lies below the client area; the height may come back at most one
        // pixel above where it started.
        Assert.True(f.ClientSize.Height < f.Check2[0].Top && f.Height <= h + 1, "shrunk: " + f.Height);
        f.Hide();
    }

    // Enter in the project box moves to the control box, then to File Browse.
    [Fact]
    public void EnterMovesOn()
    {
        Form2 f = Open();
        f.Text1[0].Focus();
        Enter(f.Text1[0]);
        Assert.True(f.Text1[1].Focused);
        Enter(f.Text1[1]);
        Assert.True(f.Command1.Focused);
        f.Hide();
    }

    /// <summary>
    /// Raises KeyPress through the protected OnKeyPress, as a pressed Enter key would, then pumps
    /// messages so the focus change is done before it is checked.
    /// </summary>
    static void Enter(Control c)
    {
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyPressEventArgs('\r') });
        Application.DoEvents();
    }

    // About shows the program's name and closes on OK.
    [Fact]
    public void About()
    {
        Form2 f = Open();
        Ui.Answer("About", "OK");
        f.Command2.PerformClick();
        Assert.StartsWith("About: ", Ui.Messages.Last());
        Assert.Contains(Title, Ui.Messages.Last());
        Assert.False(frmAbout.DefInstance.Visible);
        f.Hide();
    }
}
