using System.Linq;
using System.Windows.Forms;
using UpgradeSolution2Shares;
using Xunit;

public class Smoke
{
    [Fact]
    public void Opens()
    {
        Form2 form = Form2.DefInstance;
        form.Show();
        Application.DoEvents();
        Assert.Equal(CheckState.Checked, Module1.CLpts);
        string csv = Ui.WriteFile("und.csv", "UNDIVIDED\n10+00,-12.00,100.26,EOP\n10+00,0.00,100.50,CL\n10+00,12.00,100.26,EOP\n10+50,-12,100.76,EOP\n10+50,0,101,CL\n");
        form.Text1[0].Text = "P1";
        form.Text1[1].Text = "C1";
        Module2.Inputfilename = csv;
        Ui.Answer("Printer", "OK");
        form.Command3.PerformClick();
        Application.DoEvents();
        Assert.True(frmPrint.DefInstance.Visible);
        var texts = Module1.unprintst[0].Select(p => p.text).ToList();
        System.Console.WriteLine(string.Join("|", texts));
        Assert.Contains("10+50", texts);
        Ui.Answer("Paving Grades Report", "OK");
        frmPrint.DefInstance.viewForward.PerformClick();
        Ui.Answer("Paving Grades Report", "OK");
        frmPrint.DefInstance.viewprint.PerformClick();
        System.Console.WriteLine(string.Join("\n", Ui.Messages));
        form.Hide();
    }
}
