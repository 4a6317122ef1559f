/*
 * Shows prebuilt report pages on screen and sends them to a printer, with all page state shared
 * through Module1 and Module2. Module1.CurrentPage and Module2.LeftorRight act as a cursor: they
 * choose which page of which list OnPaint and the print handlers draw through printList. The lists
 * are unprintst for undivided roads, and ltprintst and rtprintst for the two sides of divided
 * roads. The navigation handlers move the cursor and rebuild the page with pepPrint calls. The
 * print handlers first rebuild every page at scale 1.0, then let a PrintDocument walk the cursor
 * across the range before the screen scale is restored. Closing the form resets the shared lists
 * and arrays for the next report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Artinsoft.VB6.Gui;
using Artinsoft.VB6;
using Microsoft.VisualBasic;

namespace UpgradeSolution2Shares
{
    partial class frmPrint
    {
        /// <summary>
        /// Sizes the default instance from the module page dimensions in twips: Pagewidth times
        /// 120, plus 25 pixels, for the width, and PageHeight times 240 for the height. The
        /// per-side station items are offered only for divided roads. FileType is compared in upper
        /// case, so case does not matter. Any other value leaves all three station items available,
        /// as the designer set them.
        /// </summary>
        private void frmPrint_Load(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                DefInstance.Width = UpgradeStubs.VB_Control.TwipsToPixelsX(Module1.Pagewidth * 120) + 25;
                DefInstance.Height = UpgradeStubs.VB_Control.TwipsToPixelsY(Module1.PageHeight * 240);
                if (Module2.FileType.ToUpper() == "UNDIVIDED")
                {
                    DefInstance.mnuStationLeft.Available = false;
                    DefInstance.mnuStationRight.Available = false;
                    DefInstance.mnuGoToStation.Available = true;
                }
                else if (Module2.FileType.ToUpper() == "DIVIDED")
                {
                    DefInstance.mnuStationLeft.Available = true;
                    DefInstance.mnuStationRight.Available = true;
                    DefInstance.mnuGoToStation.Available = false;
                }
            }
            catch (Exception excep)
            {
                // An error is reported only when the VB Err object holds a nonzero number;
                // otherwise the exception is dropped without notice.
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Program Error : " + excep.Message + " occured in form load", System.Windows.Forms.Application.ProductName);
                }
            }
        }

        private void frmPrint_Resize(Object eventSender, EventArgs eventArgs)
        {

            try
            {

                // Picks the tighter fit of width and height as the drawing scale. Each side in
                // twips is compared against its page size, and the smaller one is then divided by
                // a divisor 300 twips larger. For a form 11520 twips wide and 30240 high, 1 is
                // below 2, so scaleb becomes 11520 / 11820, about 0.975.
                Module1.scaleb = (UpgradeStubs.VB_Control.PixelsToTwipsX(DefInstance.Width) / 11520.0F < UpgradeStubs.VB_Control.PixelsToTwipsY(DefInstance.Height) / 15120.0F) ? UpgradeStubs.VB_Control.PixelsToTwipsX(DefInstance.Width) / 11820F : UpgradeStubs.VB_Control.PixelsToTwipsY(DefInstance.Height) / 15420F;
                // The form is cleared and the current page rebuilt on every resize, so the drawing
                // follows the new scale.
                ControlHelper.Cls(DefInstance);
                pepPrint.ImpPrintRDSform(DefInstance);
                pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);
                pepPrint.Preview();
            }
            catch (Exception excep)
            {
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show(" Program Error: " + excep.Message + " occured in form_resize(frmPrint)", System.Windows.Forms.Application.ProductName);
                }
            }
        }
        public void mnuGoToStation_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                // Opens the station picker without blocking, with Combo1 showing; LeftorRight is
                // left as it is here, unlike in the two per-side items.
                frmStation.DefInstance.Combo1.Visible = true;
                frmStation.DefInstance.Combo2.Visible = false;
                frmStation.DefInstance.Show();
            }
            catch (Exception excep)
            {
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show(" Program Error : " + excep.Message + " In mnuGoTOStation_Click", System.Windows.Forms.Application.ProductName);
                }
            }
        }
        public void mnuStationLeft_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {

                // The side is set before the picker opens, so the chosen station applies to the
                // left-side pages; Show returns at once, leaving this form usable.
                Module2.LeftorRight = "LeftSide";
                frmStation.DefInstance.Combo1.Visible = true;
                frmStation.DefInstance.Combo2.Visible = false;
                frmStation.DefInstance.Show();
            }
            catch (Exception excep)
            {
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Program Error : " + excep.Message + " In mnuStationLeft_Click", System.Windows.Forms.Application.ProductName);
                }
            }
        }
        public void mnuStationRight_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {

                // Right-side stations use Combo2, and ShowDialog blocks this form until the picker
                // is closed.
                Module2.LeftorRight = "RightSide";
                frmStation.DefInstance.Combo1.Visible = false;
                frmStation.DefInstance.Combo2.Visible = true;
                frmStation.DefInstance.ShowDialog();
            }
            catch (Exception excep)
            {
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("PRogram Error : " + excep.Message + " In mnuStationRight_Click", System.Windows.Forms.Application.ProductName);
                }
            }
        }
        public void PrnSelPages_Click(Object eventSender, EventArgs eventArgs)
        {
            double scaleb = Module1.scaleb;
            try
            {

                // Form5 is modal, so PageFrom and PageTo are set by the time it returns; a range
                // of -1 to -1, Form5's Cancel, skips printing altogether.
                Form5.DefInstance.ShowDialog();

                if (!(Module2.PageFrom == -1 && Module2.PageTo == -1))
                {
                    // The screen scale is saved and set to 1.0 so pages are rebuilt at printer
                    // size; it is restored after Print returns, or after an error.
                    Module1.scaleb = 1.0D;
                    ControlHelper.Cls(DefInstance);
                    if (Module2.FileType.ToUpper() == "UNDIVIDED")
                    {
                        // Pages 0 through TotalNumberofPages are rebuilt before printing, since
                        // pd_printSelPage only draws what the page lists already hold.
                        for (int i = 0; i <= Module1.TotalNumberofPages; i++)
                        {
                            Module1.CurrentPage = i;
                            pepPrint.ImpPrintRDSform(DefInstance);
                            pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);
                        }
                        // Printing starts at PageFrom; pd_printSelPage advances CurrentPage until
                        // it reaches PageTo.
                        Module1.CurrentPage = Module2.PageFrom;
                        PrintDocument pd = new PrintDocument();
                        // This branch takes the printer name from PrinterHelper, while the divided
                        // branch uses Module1.PrinterName.
                        pd.PrinterSettings.PrinterName = Artinsoft.VB6.VB.PrinterHelper.Printer.DeviceName;
                        pd.PrintPage += new PrintPageEventHandler(pd_printSelPage);
                        // Print raises PrintPage once per sheet and returns only after the last
                        // one, so the scale restore below follows the whole job.
                        pd.Print();
                    }
                    else
                    {
                        // Both sides are rebuilt in turn, left then right, each from page 0, so
                        // either list is ready whichever side Form5 selects.
                        Module2.LeftorRight = "LeftSide";

                        for (int i = 0; i <= Module2.TotalLeftPages; i++)
                        {
                            Module1.CurrentPage = i;
                            pepPrint.ImpPrintRDSform(DefInstance);
                            pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);
                        }
                        Module1.CurrentPage = 0;
                        Module2.LeftorRight = "RightSide";
                        for (int i = 0; i <= Module2.TotalRightPages; i++)
                        {
                            Module1.CurrentPage = i;
                            pepPrint.ImpPrintRDSform(DefInstance);
                            pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);
                        }
                        // The text of Form5's Combo2 becomes the side to print. Only the exact
                        // text LeftSide selects the left list; any other text makes
                        // pd_printSelPage print the right-side list.
                        Module2.LeftorRight = Form5.DefInstance.Combo2.Text;
                        Module1.CurrentPage = Module2.PageFrom;
                        PrintDocument pd = new PrintDocument();
                        pd.PrinterSettings.PrinterName = Module1.PrinterName;
                        pd.PrintPage += new PrintPageEventHandler(pd_printSelPage);
                        pd.Print();
                    }
                    Module1.scaleb = scaleb;
                }
            }
            catch (Exception excep)
            {
                Module1.scaleb = scaleb;
                // Unlike in the other handlers, every error here is shown, whatever the Err
                // number.
                System.Windows.Forms.MessageBox.Show("Program Error : " + excep.Message + " occured in viewPrint_click", System.Windows.Forms.Application.ProductName);
            }
        }
        public void viewBackward_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {

                // Undivided pages start at 0. For divided roads only page 0 of the left side is
                // the first page, since right-side page 0 follows the last left page.
                if (Module2.FileType.ToUpper() == "UNDIVIDED" && Module1.CurrentPage == 0)
                {
                    System.Windows.Forms.MessageBox.Show(" First Page can't move backward", System.Windows.Forms.Application.ProductName);
                    return;
                }
                if (Module2.FileType.ToUpper() == "DIVIDED" && Module2.LeftorRight == "LeftSide" && Module1.CurrentPage == 0)
                {
                    System.Windows.Forms.MessageBox.Show(" First Page can't move backward", System.Windows.Forms.Application.ProductName);
                    return;
                }
                // Stepping back from right-side page 0 gives -1, which is turned into the last
                // left page, TotalLeftPages. Left pages run from 0 to TotalLeftPages inclusive.
                Module1.CurrentPage--;
                if (Module2.FileType.ToUpper() == "DIVIDED")
                {
                    if (Module2.LeftorRight == "RightSide" && Module1.CurrentPage == -1)
                    {
                        Module2.LeftorRight = "LeftSide";
                        Module1.CurrentPage = Module2.TotalLeftPages;
                    }
                }
                ControlHelper.Cls(DefInstance);
                pepPrint.ImpPrintRDSform(DefInstance);
                // Backward also redraws the header through WriteHeader before laying out the page.
                pepPrint.WriteHeader(DefInstance);
                pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);

            }
            catch (Exception excep)
            {
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show(" Program Error : " + excep.Message + " occured in ViewBackward_Click", System.Windows.Forms.Application.ProductName);
                }
            }
        }
        public void viewEnd_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                this.Close();
            }
            catch (Exception excep)
            {
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Program Error: " + excep.Message + " occured in viewEnd_Click", System.Windows.Forms.Application.ProductName);
                }
            }
        }
        public void viewForward_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {

                // The last undivided page is TotalNumberofPages itself, so pages run from 0 to
                // that value inclusive; on divided roads the stop is the last right-side page.
                if (Module2.FileType.ToUpper() == "UNDIVIDED" && Module1.CurrentPage == Module1.TotalNumberofPages)
                {
                    System.Windows.Forms.MessageBox.Show(" Last Page can't move forward", System.Windows.Forms.Application.ProductName);
                    return;
                }
                if (Module2.FileType.ToUpper() == "DIVIDED" && Module2.LeftorRight == "RightSide" && Module1.CurrentPage == Module2.TotalRightPages)
                {
                    System.Windows.Forms.MessageBox.Show(" Last Page can't move forward", System.Windows.Forms.Application.ProductName);
                    return;
                }
                Module1.CurrentPage++;
                if (Module2.FileType.ToUpper() == "DIVIDED")
                {
                    // Passing the last left page crosses to right-side page 0. With TotalLeftPages
                    // of 3, leaving left page 3 gives 4, which is greater than 3, so the view
                    // moves to right page 0.
                    if (Module2.LeftorRight == "LeftSide" && Module1.CurrentPage > Module2.TotalLeftPages)
                    {
                        Module2.LeftorRight = "RightSide";
                        Module1.CurrentPage = 0;
                    }
                }
                ControlHelper.Cls(DefInstance);
                pepPrint.ImpPrintRDSform(DefInstance);
                pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);

            }
            catch (Exception excep)
            {
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Program Error : " + excep.Message + " occured in ViewForward_Click", System.Windows.Forms.Application.ProductName);
                }
            }
        }
        public void viewprint_Click(Object eventSender, EventArgs eventArgs)
        {
            double scaleb = Module1.scaleb;
            try
            {
                // Printing all pages always starts from the left side at page 0, whatever page is
                // on screen.
                if (Module2.LeftorRight == "RightSide")
                {
                    Module2.LeftorRight = "LeftSide";
                }
                Module1.CurrentPage = 0;

                // The pages are rebuilt at scale 1.0 for the printer, and the saved screen scale
                // comes back after Print, or after an error.
                Module1.scaleb = 1.0D;
                if (Module2.FileType.ToUpper() == "UNDIVIDED")
                {
                    // The bound is inclusive here, so pages 0 through TotalNumberofPages are
                    // rebuilt, the same range that pd_printPage prints.
                    for (int i = 0; i <= Module1.TotalNumberofPages; i++)
                    {
                        Module1.CurrentPage = i;
                        pepPrint.ImpPrintRDSform(DefInstance);
                        pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);
                    }
                }
                else
                {
                    // Remembers whether the side was LeftSide, so it can be put back after both
                    // passes; any other starting value comes back as RightSide.
                    bool wasLeftSide = Module2.LeftorRight == "LeftSide";
                    Module2.LeftorRight = "LeftSide";
                    for (int i = 0; i <= Module2.TotalLeftPages; i++)
                    {
                        Module1.CurrentPage = i;
                        pepPrint.ImpPrintRDSform(DefInstance);
                        pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);
                    }
                    Module1.CurrentPage = 0;
                    Module2.LeftorRight = "RightSide";
                    for (int i = 0; i <= Module2.TotalRightPages; i++)
                    {
                        Module1.CurrentPage = i;
                        pepPrint.ImpPrintRDSform(DefInstance);
                        pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);
                    }
                    Module2.LeftorRight = wasLeftSide ? "LeftSide" : "RightSide";
                }
                // pd_printPage begins at page 0 and, for divided roads, moves from the left list
                // to the right list by itself.
                Module1.CurrentPage = 0;
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = Module1.PrinterName;
                pd.PrintPage += new PrintPageEventHandler(pd_printPage);
                pd.Print();
                // With the screen scale back, the page at CurrentPage is rebuilt for display.
                // pd_printPage resets CurrentPage to 0 at the end of the job, so this is page 0.
                Module1.scaleb = scaleb;
                pepPrint.ImpPrintRDSform(DefInstance);
                pepPrint.ToPrintAllForms(DefInstance, pepPrint.LinesPerPage);
                System.Windows.Forms.MessageBox.Show("Pages have been sent to " + Module1.PrinterName + " printer.", System.Windows.Forms.Application.ProductName);
            }
            catch (Exception excep)
            {
                Module1.scaleb = scaleb;
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(excep);
                if (Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Program Error : " + excep.Message + " occured in viewPrint_click", System.Windows.Forms.Application.ProductName);
                }
            }
        }

        /// <summary>
        /// Repaints from the stored page lists rather than from a kept image. The list is chosen by
        /// FileType and, for divided roads, by LeftorRight; the page is chosen by CurrentPage.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            SolidBrush brush = new SolidBrush(Color.Black);
            if (Module2.FileType.ToUpper() == "UNDIVIDED")
            {
                printList(Module1.unprintst, e.Graphics, brush);
            }
            else
            {
                if (Module2.LeftorRight == "LeftSide")
                {
                    printList(Module1.ltprintst, e.Graphics, brush);
                }
                else
                {
                    printList(Module1.rtprintst, e.Graphics, brush);
                }
            }
            brush.Dispose();
        }

        /// <summary>
        /// Draws the single page list[CurrentPage], so CurrentPage must index an existing page or
        /// the indexer throws. The page is changed in place before drawing, so the removals below
        /// last in the shared list beyond this one drawing.
        /// </summary>
        public void printList(List<List<Module1.PrintStruct>> list, Graphics g, SolidBrush brush)
        {
            // Items whose font size differs from this form's font size are removed. i is stepped
            // back after each removal so that the item sliding into slot i is checked too.
            for (int i = 0; i < list[Module1.CurrentPage].Count; i++)
            {
                if (list[Module1.CurrentPage][i].textFont.Size != Font.Size)
                {
                    list[Module1.CurrentPage].RemoveAt(i);
                    i--;
                }
            }
            //delete duplicate text within same page
            if (list[Module1.CurrentPage].Count > 150)
            {
                // On pages of more than 150 items, the first later item whose text equals that of
                // item 0 marks a repeat. RemoveRange drops everything from there up to, but not
                // including, the last item. With 200 items and a match at 100, items 100 to 198 go
                // and 101 remain.
                for (int i = 1; i < list[Module1.CurrentPage].Count; i++)
                {
                    if (list[Module1.CurrentPage][i].text == list[Module1.CurrentPage][0].text)
                    {
                        list[Module1.CurrentPage].RemoveRange(i, list[Module1.CurrentPage].Count - i - 1);
                        break;
                    }
                }
            }
            for (int i = 0; i < list[Module1.CurrentPage].Count; i++)
            {

                // Each item carries its own font and position, so its text is drawn where the
                // builder placed it.
                g.DrawString(list[Module1.CurrentPage][i].text, list[Module1.CurrentPage][i].textFont, brush,
                    list[Module1.CurrentPage][i].posX, list[Module1.CurrentPage][i].posY);
            }
        }

        /// <summary>
        /// Prints one sheet per call, with CurrentPage and LeftorRight as the cursor between calls.
        /// Undivided pages run from 0 to TotalNumberofPages. Divided roads print left pages 0 to
        /// TotalLeftPages, then right pages 0 to TotalRightPages. With both totals at 1 that makes
        /// four sheets: left 0, left 1, right 0, right 1.
        /// </summary>
        private void pd_printPage(object sender, PrintPageEventArgs e)
        {
            SolidBrush brush = new SolidBrush(Color.Black);
            if (Module2.FileType.ToUpper() == "UNDIVIDED")
            {
                printList(Module1.unprintst, e.Graphics, brush);
                brush.Dispose();
                if (Module1.CurrentPage < Module1.TotalNumberofPages)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            else if (Module2.LeftorRight == "LeftSide")
            {
                printList(Module1.ltprintst, e.Graphics, brush);
                brush.Dispose();
                if (Module1.CurrentPage < Module2.TotalLeftPages)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    // After the last left page the side switches to right and CurrentPage is set
                    // to -1, so the increment below makes it 0 for the next sheet.
                    Module2.LeftorRight = "RightSide";
                    Module1.CurrentPage = -1;
                    e.HasMorePages = true;
                }
            }
            else
            {
                printList(Module1.rtprintst, e.Graphics, brush);
                brush.Dispose();
                if (Module1.CurrentPage < Module2.TotalRightPages)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            if (e.HasMorePages)
            {
                Module1.CurrentPage++;
            }
            else
            {
                // At the end of the job the cursor returns to page 0, on the left side for divided
                // roads, and Refresh repaints the screen through OnPaint.
                Module1.CurrentPage = 0;
                if (Module2.FileType.ToUpper() == "DIVIDED")
                {
                    Module2.LeftorRight = "LeftSide";
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// Prints PageFrom through PageTo of the current side only, with no crossing between sides.
        /// A range of 2 to 4 gives pages 2, 3 and 4. A PageFrom above PageTo still prints that one
        /// page, because the check comes after the first drawing.
        /// </summary>
        private void pd_printSelPage(object sender, PrintPageEventArgs e)
        {
            SolidBrush brush = new SolidBrush(Color.Black);
            if (Module2.FileType.ToUpper() == "UNDIVIDED")
            {
                printList(Module1.unprintst, e.Graphics, brush);
                brush.Dispose();
                if (Module1.CurrentPage < Module2.PageTo)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            else if (Module2.LeftorRight == "LeftSide")
            {
                printList(Module1.ltprintst, e.Graphics, brush);
                brush.Dispose();
                if (Module1.CurrentPage < Module2.PageTo)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            else
            {
                printList(Module1.rtprintst, e.Graphics, brush);
                brush.Dispose();
                if (Module1.CurrentPage < Module2.PageTo)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            if (e.HasMorePages)
            {
                Module1.CurrentPage++;
            }
            else
            {
                // As in pd_printPage, the job ends back at page 0, on the left side for divided
                // roads, and the screen is repainted.
                Module1.CurrentPage = 0;
                if (Module2.FileType.ToUpper() == "DIVIDED")
                {
                    Module2.LeftorRight = "LeftSide";
                }
                this.Refresh();
            }
        }
        protected override void OnClosed(EventArgs e)
        {
            // base.OnClosed raises Closed. For the default instance that event runs
            // ReleaseResources, which disposes this form and clears DefInstance, so the rest of
            // this method works only on shared module state and on frmStation.
            base.OnClosed(e);
            frmStation.DefInstance.Combo1.Items.Clear();
            frmStation.DefInstance.Combo2.Items.Clear();
            Module1.UnCountPages = false;
            Module1.LtCountPages = false;
            Module1.RtCountPages = false;

            // Each page list is emptied and given one empty page, so list[0] exists and OnPaint or
            // printList on page 0 draws nothing instead of throwing.
            Module1.unprintst.Clear();
            Module1.rtprintst.Clear();
            Module1.ltprintst.Clear();
            Module1.unprintst.Add(new List<Module1.PrintStruct>());
            Module1.rtprintst.Add(new List<Module1.PrintStruct>());
            Module1.ltprintst.Add(new List<Module1.PrintStruct>());

            // These arrays must already exist, as Array.Clear throws on null; they are then
            // replaced outright below.
            Array.Clear(Module1.totalar, 0, Module1.totalar.Length);
            Array.Clear(Module1.totalar1, 0, Module1.totalar1.Length);
            Array.Clear(Module1.totalleftar, 0, Module1.totalleftar.Length);
            Array.Clear(Module1.totalleftar1, 0, Module1.totalleftar1.Length);
            Array.Clear(Module1.totalrightar, 0, Module1.totalrightar.Length);
            Array.Clear(Module1.totalrightar1, 0, Module1.totalrightar1.Length);
            Array.Clear(Module1.Total, 0, Module1.Total.Length);
            Array.Clear(Module1.TotalLeft, 0, Module1.TotalLeft.Length);
            Array.Clear(Module1.TotalRight, 0, Module1.TotalRight.Length);
            Array.Clear(Module1.UndividedSt, 0, Module1.UndividedSt.Length);
            Array.Clear(Module1.LtDividedSt, 0, Module1.LtDividedSt.Length);
            Array.Clear(Module1.RtDividedSt, 0, Module1.RtDividedSt.Length);

            // Fresh arrays of 2001 slots each are filled through CreateInstance in the loop below,
            // so no slot is left at its default value for the next report.
            Module1.totalar = new Module1.StoreAllData[2001];
            Module1.totalar1 = new Module1.StoreAllData[2001];
            Module1.totalleftar = new Module1.StoreAllData[2001];
            Module1.totalleftar1 = new Module1.StoreAllData[2001];
            Module1.totalrightar = new Module1.StoreAllData[2001];
            Module1.totalrightar1 = new Module1.StoreAllData[2001];
            Module1.Total = new Module1.newPage[2001];
            Module1.TotalLeft = new Module1.newPage[2001];
            Module1.TotalRight = new Module1.newPage[2001];
            Module1.UndividedSt = new Module1.MLine[2001];
            Module1.LtDividedSt = new Module1.MLine[2001];
            Module1.RtDividedSt = new Module1.MLine[2001];
            for (int i = 0; i < 2001; i++)
            {
                Module1.totalar[i] = Module1.StoreAllData.CreateInstance();
                Module1.totalar1[i] = Module1.StoreAllData.CreateInstance();
                Module1.totalleftar[i] = Module1.StoreAllData.CreateInstance();
                Module1.totalrightar[i] = Module1.StoreAllData.CreateInstance();
                Module1.totalleftar1[i] = Module1.StoreAllData.CreateInstance();
                Module1.totalrightar1[i] = Module1.StoreAllData.CreateInstance();
                Module1.Total[i] = Module1.newPage.CreateInstance();
                Module1.TotalLeft[i] = Module1.newPage.CreateInstance();
                Module1.TotalRight[i] = Module1.newPage.CreateInstance();
                Module1.UndividedSt[i] = Module1.MLine.CreateInstance();
                Module1.RtDividedSt[i] = Module1.MLine.CreateInstance();
                Module1.LtDividedSt[i] = Module1.MLine.CreateInstance();
            }
        }
    }
}
