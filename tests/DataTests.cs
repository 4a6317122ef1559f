/*
 * Tests reading a points file and the calculations on the points, all through Module1's and
 * Module2's static arrays and counts. Read starts each case from Module1.Initiate, writes the text
 * to a file with Ui.WriteFile and returns GpkBlueTops' result, 0 for a file taken and 1 for one
 * refused. Pts turns the first n points into comma-joined text, so whole arrays compare as string
 * lists. The state is shared and static, so the order of calls inside each test matters.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UpgradeSolution2Shares;
using Xunit;

public class DataTests
{
    const string Title = "Paving Grades Report";

    // Module1.Initiate, then Module2.GpkBlueTops on a file holding text, as Form2's Preview does.
    static int Read(string name, string text)
    {
        Module1.Initiate();
        Module2.Inputfilename = Ui.WriteFile(name, text);
        return Module2.GpkBlueTops();
    }

    /// <summary>
    /// Only the first n entries count, since the arrays have a fixed length. Elevation and Slope
    /// are rounded to six places to absorb floating-point noise, and the invariant culture keeps
    /// the decimal point a dot, giving text such as "10+00,-24,99,EOP,0".
    /// </summary>
    static string[] Pts(Module1.StoreAllData[] a, int n) =>
        a.Take(n).Select(p => string.Join(",", p.Station, p.Offset.ToString(CultureInfo.InvariantCulture), Math.Round(p.Elevation, 6).ToString(CultureInfo.InvariantCulture), p.Description, Math.Round(p.Slope, 6).ToString(CultureInfo.InvariantCulture))).ToArray();

    // Rule: reading the data file: header, lines that are no point passed over, DIVIDED split by offset sign, unreadable or empty files refused.
    [Fact]
    public void ReadsDataFile()
    {
        // The text holds a header, a row whose offset "x" does not parse, a padded row, a row
        // without a description and a blank line. Only three rows survive: the padded one is
        // trimmed and the short one gets an empty description.
        string pts = "Station,Offset,Elev,Desc\n10+00,-24,99,EOP\n10+00,x,1,EOP\n 10+00 , 0 ,100, CL \n10+00,12,99.5\n\n";
        // The flags are set true first, so that the assertion after the read shows that reading
        // clears them.
        Module1.UnCountPages = Module1.RtCountPages = true;
        Assert.Equal(0, Read("dread.csv", " divided \n" + pts));
        // The first line is kept trimmed but in its own case; " divided " becomes "divided".
        Assert.Equal("divided", Module2.FileType);
        // In a divided file the negative offset goes to the left side, and offsets 0 and 12 go to
        // the right side.
        Assert.Equal(new[] { "10+00,-24,99,EOP,0" }, Pts(Module1.totalleftar, Module2.NumLeftPoints));
        Assert.Equal(new[] { "10+00,0,100,CL,0", "10+00,12,99.5,,0" }, Pts(Module1.totalrightar, Module2.NumRightPoints));
        // A divided file fills only the side arrays, so the undivided count stays 0.
        Assert.Equal(0, Module2.NumPoints);
        // The filtered right-side count equals the read count, because all points are kept after
        // reading.
        Assert.Equal(2, Module2.NumRightPoints1);
        Assert.False(Module1.UnCountPages || Module1.RtCountPages);
        Assert.Equal(0, Read("dread.csv", "UNDIVIDED\n" + pts));
        Assert.Equal(3, Module2.NumPoints);
        Assert.Equal(0, Module2.NumLeftPoints + Module2.NumRightPoints);
        Ui.Answer(Title, "OK");
        // A file with only a type and a header returns 1 with the "holds no points" message.
        Assert.Equal(1, Read("dread.csv", "UNDIVIDED\nStation,Offset\n"));
        Assert.Contains("holds no points", Ui.Messages.Last());
        Ui.Answer(Title, "OK");
        // 2002 rows is one more than the 2001-point limit, so the whole file is refused.
        Assert.Equal(1, Read("dread.csv", "UNDIVIDED\n" + string.Concat(Enumerable.Repeat("1,0,1,CL\n", 2002))));
        Assert.Contains("more than 2001 points", Ui.Messages.Last());
        Module2.Inputfilename = "/nonexistent/dread.csv";
        Ui.Answer(Title, "OK");
        // A path that cannot be read returns 1, shows the title with "Can't read" and the path,
        // and sets GPKBlue to 1.
        Assert.Equal(1, Module2.GpkBlueTops());
        Assert.StartsWith(Title + ": Can't read /nonexistent/dread.csv", Ui.Messages.Last());
        Assert.Equal(1, Module2.GPKBlue);
    }

    // Rule: slope in percent from the previous point of the same station; first point or equal offset gives 0.
    [Fact]
    public void Slopes()
    {
        // Slope is the rise over the run times 100 from the previous point of the same station.
        // (100.24-100)/(0-(-12))*100 = 2. The third point has the same offset as the one before
        // it, so it gets 0, and 10+50's first point gets 0.
        Read("dslope.csv", "UNDIVIDED\n10+00,-12,100,EOP\n10+00,0,100.24,CL\n10+00,0,100.5,X\n10+50,-12,101,EOP\n");
        Module2.CalculateSlopes();
        Assert.Equal(new[] { 0.0, 2, 0, 0 }, Module1.totalar.Take(4).Select(p => Math.Round(p.Slope, 6)));
        // Left [1]: (99.12-99)/(-12-(-24))*100 = 1. The right side starts at the CL point at
        // offset 0, so right [1] is (99.7-100)/12*100 = -2.5.
        Read("dslope.csv", "DIVIDED\n10+00,-24,99,EOP\n10+00,-12,99.12,EOP\n10+00,0,100,CL\n10+00,12,99.7,EOP\n");
        Module2.CalculateSlopes();
        Assert.Equal(1, Module1.totalleftar[1].Slope, 6);
        Assert.Equal(-2.5, Module1.totalrightar[1].Slope, 6);
    }

    // Rule: offset points: From Center Line / From Last Point, interpolated or extrapolated, one-point station, inserted in offset order; a new first point gets slope 0 and the old first its slope.
    [Fact]
    public void OffsetPoints()
    {
        // Left offset 6 from the center line gives -6, between -12 (100) and 0 (100.24), so its
        // elevation is 100.12. Right offset 2.5 from the last point gives 14.5, which extends the
        // -2% slope: 100 - 0.05 = 99.95. Station 10+50 has a single point, so both of its new
        // points take its elevation, 101, with slope 0.
        Read("doff.csv", "UNDIVIDED\n10+00,-12,100,EOP\n10+00,0,100.24,CL\n10+00,12,100,EOP\n10+50,3,101,BRK\n");
        Module2.CalculateSlopes();
        Module1.LeftOffsetSelect = Module1.RightOffsetSelect = CheckState.Checked;
        Module1.LeftOffsetPoint.distance = "6";
        Module1.LeftOffsetPoint.From = "From Center Line";
        Module1.RightOffsetPoint.distance = "2.5";
        Module1.RightOffsetPoint.From = "From Last Point";
        Module2.CalculateOffsetPoints();
        Assert.Equal(new[] { "10+00,-12,100,EOP,0", "10+00,-6,100.12,OFFSET,2", "10+00,0,100.24,CL,2", "10+00,12,100,EOP,-2", "10+00,14.5,99.95,OFFSET,-2",
            "10+50,-6,101,OFFSET,0", "10+50,3,101,BRK,0", "10+50,5.5,101,OFFSET,0" }, Pts(Module1.totalar, Module2.NumPoints));
        // On the divided left side, "From Last Point" counts outward from -24, which gives -27. It
        // extends the 1% slope: 99 - 3*0.01 = 98.97. The new point becomes first with slope 0, and
        // the old first point takes the segment's slope of 1. The right side is unchecked, so it
        // keeps only its CL point.
        Read("doff.csv", "DIVIDED\n10+00,-24,99,EOP\n10+00,-12,99.12,EOP\n10+00,0,100,CL\n");
        Module2.CalculateSlopes();
        Module1.RightOffsetSelect = CheckState.Unchecked;
        Module1.LeftOffsetPoint.From = "From Last Point";
        Module1.LeftOffsetPoint.distance = "3";
        Module2.CalculateOffsetPoints();
        Assert.Equal(new[] { "10+00,-27,98.97,OFFSET,0", "10+00,-24,99,EOP,1", "10+00,-12,99.12,EOP,1" }, Pts(Module1.totalleftar, Module2.NumLeftPoints));
        Assert.Equal(1, Module2.NumRightPoints);
    }

    // Rule: FilterPoints keeps the kinds whose Module1 flag is checked; any other description is a break point.
    [Fact]
    public void FiltersByKind()
    {
        // Points are told apart by offset. " jl " and "cl" test that descriptions match after
        // trimming and without regard to case. "XYZ" and the row with no description are break
        // points.
        Read("dfilt.csv", "UNDIVIDED\n1,0,1,OFFSET\n1,1,1,EOP\n1,2,1, jl \n1,3,1,FOC\n1,4,1,BOC\n1,5,1,cl\n1,6,1,XYZ\n1,7,1\n");
        Module1.offsetpts = Module1.FOCpts = Module1.BOCpts = Module1.CLpts = CheckState.Unchecked;
        Module1.Edgeofpavementpts = Module1.JLpts = Module1.Breakpts = CheckState.Checked;
        Module2.FilterPoints();
        // With EOP, JL and break points checked, offsets 1, 2, 6 and 7 remain.
        Assert.Equal(new[] { 1.0, 2, 6, 7 }, Module1.totalar1.Take(Module2.NumPoints1).Select(p => p.Offset));
        Module1.Edgeofpavementpts = Module1.JLpts = Module1.Breakpts = CheckState.Unchecked;
        Module1.offsetpts = Module1.FOCpts = Module1.BOCpts = Module1.CLpts = CheckState.Checked;
        Module2.FilterPoints();
        Assert.Equal(new[] { 0.0, 3, 4, 5 }, Module1.totalar1.Take(Module2.NumPoints1).Select(p => p.Offset));
        // AllPoints brings back all eight points after a filter.
        Module2.AllPoints();
        Assert.Equal(8, Module2.NumPoints1);
        Read("dfilt.csv", "DIVIDED\n1,-1,1,EOP\n1,-2,1,CL\n1,3,1,EOP\n1,4,1,CL\n");
        // The filter applies to both sides of a divided road. Here only each side's CL point
        // passes.
        Module2.FilterPoints();
        Assert.Equal(new[] { "1,-2,1,CL,0" }, Pts(Module1.totalleftar1, Module2.NumLeftPoints1));
        Assert.Equal(new[] { "1,4,1,CL,0" }, Pts(Module1.totalrightar1, Module2.NumRightPoints1));
    }

    // Rule: the .btb written beside the input reads back as the same report (slopes, both sides); a write fault is said.
    [Fact]
    public void WrittenReportReadsBack()
    {
        // The filtered arrays are taken after AllPoints, so they hold every point together with
        // its slope.
        Read("dbtb.csv", "DIVIDED\n10+00,-24,99,EOP\n10+00,-12,99.12,EOP\n10+00,0,100,CL\n10+00,12,99.7,EOP\n10+50,-24,99.5,EOP\n");
        Module2.CalculateSlopes();
        Module2.AllPoints();
        string[] left = Pts(Module1.totalleftar1, Module2.NumLeftPoints1), right = Pts(Module1.totalrightar1, Module2.NumRightPoints1);
        Module2.WriteToFinalReport();
        // The report is written beside the input with the extension changed to .btb, and is read
        // back from there.
        Module2.Inputfilename = Path.ChangeExtension(Module2.Inputfilename, ".btb");
        Assert.Equal(0, Module2.GpkBlueTops());
        Assert.Equal("DIVIDED", Module2.FileType);
        // The .btb rows carry the slope field, so the read-back slopes match the calculated ones.
        Assert.Equal(left, Pts(Module1.totalleftar, Module2.NumLeftPoints));
        Assert.Equal(right, Pts(Module1.totalrightar, Module2.NumRightPoints));
        Assert.Equal("10+00,-12,99.12,EOP,1", left[1]);
        // A directory that does not exist makes the write fail, and the failure is shown as a
        // message.
        Module2.Inputfilename = "/nonexistent/dbtb.csv";
        Ui.Answer(Title, "OK");
        Module2.WriteToFinalReport();
        Assert.StartsWith(Title + ": Can't write the report file", Ui.Messages.Last());
    }
}
