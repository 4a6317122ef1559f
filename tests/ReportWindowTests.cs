/*
 * Exercises the report window frmPrint as Form2 opens it. Each test writes a CSV of stations with
 * known point counts and runs Preview through Open. It then pages through, jumps to stations,
 * prints or ends, and checks the page lists and counters in Module1 and Module2. Printing is
 * checked through the PDFs that appear in PdfDir, turned into text by Printed. Open closes any
 * earlier report, so W always refers to the current one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UpgradeSolution2Shares;
using UpgradeStubs;
using Xunit;

public class ReportWindowTests
{
    /// <summary>
    /// Msg is the title of the report's message boxes and Sel is the title of the Form5 page-range
    /// window.
    /// </summary>
    const string Msg = "Paving Grades Report", Sel = "Print Selected Pages", PdfDir = "/root/PDF";
    static frmPrint W => frmPrint.DefInstance;

    // Sized from the printer's page, menus per road type, a resize redraws at a new scale
    [Fact]
    public void OpensSizedFromThePageAndRescalesOnResize()
    {
        Open("rw17d.csv", "DIVIDED", 10);
        Assert.True(W.mnuStationLeft.Available && W.mnuStationRight.Available);
        Assert.False(W.mnuGoToStation.Available);
        Open("rw17.csv", "UNDIVIDED", 8);
        Assert.True(W.mnuGoToStation.Available);
        Assert.False(W.mnuStationLeft.Available || W.mnuStationRight.Available);
        Assert.Equal(VB_Control.TwipsToPixelsX(Module1.Pagewidth * 120) + 25, W.Width);
        Assert.Equal(VB_Control.TwipsToPixelsY(Module1.PageHeight * 240), W.Height);
        double scale = Module1.scaleb;
        W.Width = W.Width / 2;
        // After the resize, scaleb is the new width in twips divided by 11820: a window 5910 twips
        // wide gives 0.5, and the first text item, drawn at 50 * scaleb, moves to x 25.
        Assert.Equal(VB_Control.PixelsToTwipsX(W.Width) / 11820F, Module1.scaleb, 5);
        Assert.NotEqual(scale, Module1.scaleb);
        Assert.Equal((float)(50 * Module1.scaleb), Module1.unprintst[0][0].posX);
    }

    // >> and << page through, with messages at either end; DIVIDED runs from the left side into the right and back
    [Fact]
    public void PagesThroughAndAcrossTheSides()
    {
        // Eight stations of 12 points take 13 lines each. Three fit on a 50-line page (39 lines),
        // but a fourth would need 52, so the report has pages of 3, 3 and 2 stations.
        Open("rw18.csv", "UNDIVIDED", 8);
        Ui.Messages.Clear();
        Ui.Answer(Msg, "OK");
        W.viewBackward.PerformClick();
        W.viewForward.PerformClick();
        W.viewForward.PerformClick();
        Assert.Equal(2, Module1.CurrentPage);
        Assert.Contains("PAGE 3 OF 3|", Texts(Module1.unprintst, 2));
        Ui.Answer(Msg, "OK");
        // Forward on the last page gives the Last message and stays on page 2, so one backward
        // click lands on page 1.
        W.viewForward.PerformClick();
        W.viewBackward.PerformClick();
        Assert.Equal(1, Module1.CurrentPage);
        Assert.Contains("PAGE 2 OF 3|", Texts(Module1.unprintst, 1));

        // On a DIVIDED road, each side's station takes a line plus six points, 7 lines in all, so
        // 7 stations fit on a page and 10 stations make two pages per side.
        Open("rw18d.csv", "DIVIDED", 10);
        W.viewForward.PerformClick();
        W.viewForward.PerformClick();
        Assert.Equal("RightSide", Module2.LeftorRight);
        Assert.Equal(0, Module1.CurrentPage);
        Assert.Contains("DIVIDED - RIGHT SIDE|PAGE 1 OF 2|", Texts(Module1.rtprintst, 0));
        W.viewForward.PerformClick();
        Ui.Answer(Msg, "OK");
        W.viewForward.PerformClick();
        W.viewBackward.PerformClick();
        W.viewBackward.PerformClick();
        Assert.Equal("LeftSide", Module2.LeftorRight);
        Assert.Equal(1, Module1.CurrentPage);
        Assert.Contains("DIVIDED - LEFT SIDE|PAGE 2 OF 2|", Texts(Module1.ltprintst, 1));
        // Word 4 of the message, the second word after the title, tells which end was hit: the
        // first UNDIVIDED page, then the last UNDIVIDED page, then the last right-side page.
        Assert.Equal(new[] { "First", "Last", "Last" }, Ui.Messages.Where(m => m.StartsWith(Msg)).Select(m => m.Split(' ')[4]));
    }

    // Go To Station (UNDIVIDED) and StationLeft / StationRight (DIVIDED) show the chosen station's page
    [Fact]
    public void GoToStationShowsItsPage()
    {
        Open("rw19.csv", "UNDIVIDED", 8);
        frmStation s = frmStation.DefInstance;
        W.mnuGoToStation.PerformClick();
        Assert.True(s.Visible && s.Combo1.Visible && !s.Combo2.Visible);
        // With three stations per page, station index 6 is the first one on page index 2.
        s.Combo1.SelectedIndex = 6;
        s.cmdGoTo.PerformClick();
        Assert.False(s.Visible);
        Assert.Equal(2, Module1.CurrentPage);
        Assert.Contains("|" + St(6) + "|", Texts(Module1.unprintst, 2));

        Open("rw19d.csv", "DIVIDED", 10);
        W.viewForward.PerformClick();
        W.viewForward.PerformClick();
        W.mnuStationLeft.PerformClick();
        s.Combo1.SelectedIndex = 8;
        s.cmdGoTo.PerformClick();
        Assert.Equal("LeftSide", Module2.LeftorRight);
        Assert.Equal(1, Module1.CurrentPage);
        Assert.Contains("|" + St(8) + "|", Texts(Module1.ltprintst, 1));
        // This time the station window is answered through Ui.Answer, picking right-side station
        // 9, which falls on the right side's second page.
        Ui.Answer("Go To Station", "Go To", f => ((frmStation)f).Combo2.SelectedIndex = 9);
        W.mnuStationRight.PerformClick();
        Assert.Equal("RightSide", Module2.LeftorRight);
        Assert.Equal(1, Module1.CurrentPage);
        Assert.Contains("RIGHT SIDE|PAGE 2 OF 2|", Texts(Module1.rtprintst, 1));
        Assert.Contains("|" + St(9) + "|", Texts(Module1.rtprintst, 1));
    }

    // PrintAll sends every page, left side then right, to the printer, then says so; a printer gone is an error
    [Fact]
    public void PrintAllPrintsEveryPage()
    {
        Open("rw20.csv", "DIVIDED", 10);
        W.viewForward.PerformClick();
        W.viewForward.PerformClick();
        string[] before = Pdfs();
        Ui.Messages.Clear();
        Ui.Answer(Msg, "OK");
        W.viewprint.PerformClick();
        Assert.Equal(Msg + ": Pages have been sent to PDF printer.", Ui.Messages.Single());
        // pdftotext ends each page with a form feed, so splitting gives the pages in print order:
        // two left, then two right.
        string[] pages = Printed(before).Single().Split('\f');
        for (int p = 0; p < 4; p++)
        {
            Assert.Contains((p < 2 ? "LEFT" : "RIGHT") + " SIDE", pages[p]);
            Assert.Contains("PAGE " + (p % 2 + 1) + " OF 2", pages[p]);
            // Stations 0 to 6 are on each side's first page and stations 7 to 9 on its second.
            for (int i = 0; i < 10; i++)
                Assert.Equal(i < 7 == (p % 2 == 0), pages[p].Contains(St(i)));
        }
        FailsWithThePrinterGone(W.viewprint);
    }

    // Form5's range (and side) is printed, the first or last page included; bad input keeps Form5; Cancel prints nothing; a printer gone is an error
    [Fact]
    public void PrintSelectedPagesPrintsTheRangeToTheLastPage()
    {
        Open("rw21.csv", "UNDIVIDED", 8);
        string[] before = Pdfs();
        Ui.Messages.Clear();
        Ui.Answer(Sel, "Cancel");
        W.PrnSelPages.PerformClick();
        // Answers are nested so that each one is queued only after the window before it is
        // answered. The range 1 to 4 is out of range for 3 pages, the message is answered, and
        // Form5, still open, then gets 2 to 3.
        Ui.Answer(Sel, "OK", f => { Range(f, "1", "4"); Ui.Answer(Msg, "OK", m => Ui.Answer(Sel, "OK", g => Range(g, "2", "3"))); });
        W.PrnSelPages.PerformClick();
        // Single also shows that the cancelled request produced no PDF.
        string pdf = Printed(before).Single();
        Assert.Contains(Ui.Messages, m => m.Contains("between 1 and 3"));
        Assert.Contains("PAGE 2 OF 3", pdf);
        Assert.Contains("PAGE 3 OF 3", pdf);
        // Page 1 holds stations 0 to 2, so station 2 must be absent and stations 3 to 7 present.
        Assert.DoesNotContain(St(2), pdf);
        for (int i = 3; i < 8; i++) Assert.Contains(St(i), pdf);
        before = Pdfs();
        Ui.Answer(Sel, "OK", f => Range(f, "1", "1"));
        W.PrnSelPages.PerformClick();
        Assert.Contains("PAGE 1 OF 3", Printed(before).Single());

        Open("rw21d.csv", "DIVIDED", 10);
        foreach (int side in new[] { 0, 1 })
        {
            before = Pdfs();
            // Combo2 picks the side, 0 for left and 1 for right; page 2 of either side holds
            // stations 7 to 9.
            Ui.Answer(Sel, "OK", f => { ((Form5)f).Combo2.SelectedIndex = side; Range(f, "2", "2"); });
            W.PrnSelPages.PerformClick();
            pdf = Printed(before).Single();
            Assert.Contains((side == 0 ? "LEFT" : "RIGHT") + " SIDE", pdf);
            Assert.Contains("PAGE 2 OF 2", pdf);
            for (int i = 7; i < 10; i++) Assert.Contains(St(i), pdf);
        }
        Ui.Answer(Sel, "OK", f => Range(f, "2", "2"));
        FailsWithThePrinterGone(W.PrnSelPages);
    }

    // End closes the window and resets the shared lists for the next report
    [Fact]
    public void EndClosesAndResetsTheLists()
    {
        Open("rw22.csv", "UNDIVIDED", 8);
        frmPrint w = W;
        w.viewForward.PerformClick();
        w.viewEnd.PerformClick();
        Assert.True(w.IsDisposed);
        Assert.Empty(frmStation.DefInstance.Combo1.Items);
        Assert.Empty(frmStation.DefInstance.Combo2.Items);
        Assert.False(Module1.UnCountPages || Module1.LtCountPages || Module1.RtCountPages);
        foreach (var list in new[] { Module1.unprintst, Module1.ltprintst, Module1.rtprintst })
            Assert.Empty(Assert.Single(list));
    }

    // Rules: pages of at most 50 lines (a line a station and a line a point), a station kept whole,
    // PageLine "page:line", last page indices, each side of a DIVIDED road counted apart
    [Fact]
    public void CountsPagesKeepingStationsWhole()
    {
        Open("rwr.csv", "UNDIVIDED", new[] { 24, 24, 10, 45, 3 });
        Assert.Equal(2, Module1.TotalNumberofPages);
        Assert.Equal(new[] { "0:0", "0:25", "1:0", "2:0", "2:46" }, Module1.PageLine.Take(5));
        Assert.Equal(5, frmStation.DefInstance.Combo1.Items.Count);
        W.viewForward.PerformClick();
        W.viewForward.PerformClick();
        Assert.EndsWith("|" + St(4) + "|EOP|-30.00|100.00|.00|EOP|-25.00|100.10|2.00|EOP|-20.00|100.20|2.00", Texts(Module1.unprintst, 2));

        Open("rwrd.csv", "DIVIDED", new[] { 12, 45, 12 });
        Assert.Equal(0, Module2.TotalLeftPages);
        Assert.Equal(1, Module2.TotalRightPages);
        Assert.Equal(new[] { "0:0", "0:7", "0:14" }, Module1.LtPageLine.Take(3));
        Assert.Equal(new[] { "0:0", "0:7", "1:0" }, Module1.RtPageLine.Take(3));
        Assert.Equal(3, frmStation.DefInstance.Combo2.Items.Count);
    }

    // Printing to a printer that is gone gives the error message and the screen scale back.
    static void FailsWithThePrinterGone(ToolStripMenuItem print)
    {
        double scale = Module1.scaleb;
        Module1.PrinterName = "no-such-printer";
        Ui.Answer(Msg, "OK");
        print.PerformClick();
        Assert.StartsWith(Msg + ": Program Error : ", Ui.Messages.Last());
        Assert.Equal(scale, Module1.scaleb);
    }

    static void Range(Form f, string from, string to)
    {
        ((Form5)f).txtFrom.Text = from;
        ((Form5)f).txtTo.Text = to;
    }

    /// <summary>
    /// Station label for index i: 0 gives 101+50 and 6 gives 107+50.
    /// </summary>
    static string St(int i) => (101 + i) + "+50";

    static void Open(string name, string type, int stations) => Open(name, type, Enumerable.Repeat(12, stations).ToArray());

    // The report as Form2 opens it: a csv whose station i has points[i] points, offsets from -30 by 5.
    static void Open(string name, string type, int[] points)
    {
        // Closing every earlier report window makes W and the page lists belong to this report.
        foreach (frmPrint p in Application.OpenForms.OfType<frmPrint>().ToList()) p.Close();
        StringBuilder csv = new StringBuilder(type + "\n");
        for (int i = 0; i < points.Length; i++)
            for (int j = 0; j < points[i]; j++)
                csv.Append(FormattableString.Invariant($"{St(i)},{j * 5 - 30},{100 + j * 0.1:0.00},EOP\n"));
        Form2 f = Form2.DefInstance;
        f.Show();
        Module1.Initiate();
        f.Check1[7].CheckState = CheckState.Checked;
        f.Check2[0].CheckState = f.Check2[1].CheckState = CheckState.Unchecked;
        f.Text1[0].Text = "RW-P";
        f.Text1[1].Text = "RW-C";
        Module2.Inputfilename = Ui.WriteFile(name, csv.ToString());
        Ui.Answer("Printer", "OK");
        f.Command3.PerformClick();
        f.Hide(); // message boxes share Form2's title; Ui.Answer must find only them
    }

    /// <summary>
    /// Joins a page's text items with '|' so tests can match neighbouring items, such as a side
    /// header followed by its page number.
    /// </summary>
    static string Texts(List<List<Module1.PrintStruct>> list, int page) => string.Join("|", list[page].Select(p => p.text));

    static string[] Pdfs() => Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir) : new string[0];

    // The texts of the PDFs cups-pdf writes after before was taken, once their sizes stay the same.
    static string[] Printed(string[] before)
    {
        string last = null;
        // Polls every half second for up to 20 s; a set of new files whose sizes are unchanged
        // over two polls and all non-zero counts as finished.
        for (int t = 0; t < 40; t++)
        {
            Thread.Sleep(500);
            string[] added = Pdfs().Except(before).OrderBy(f => f).ToArray();
            string now = string.Join(",", added.Select(f => f + ":" + new FileInfo(f).Length));
            if (added.Length > 0 && now == last && added.All(f => new FileInfo(f).Length > 0))
                return added.Select(f =>
                {
                    // -layout keeps the page's column layout, and "-" sends the text to standard
                    // output, which is read to the end before waiting for exit.
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + f + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string s = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return s;
                }).ToArray();
            last = now;
        }
        // No stable PDF within the time gives an empty array, which makes the callers' Single
        // fail.
        return new string[0];
    }
}
