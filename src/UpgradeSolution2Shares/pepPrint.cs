/*
 * Lays the report out in pages and fills the drawn pages that frmPrint shows and prints. A page is
 * 8 by 10.5 inches; every item is placed in hundredths of an inch times Module1.scaleb, which is 1
 * when printing, and uses the form's font. The items keep within 5.5 by 8 of those units, so that a
 * page prints whole where the printer's graphics count in points, as Mono's do. The current side is
 * the undivided road, or the side of a divided road that Module2.LeftorRight names, and
 * Module1.CurrentPage its page.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace UpgradeSolution2Shares
{
	internal static class pepPrint
	{
		/// <summary>
		/// Report lines on a page: a line for each station and one for each of its points.
		/// </summary>
		public const int LinesPerPage = 50;
		private const float LineHeight = 14;
		private const float FirstLine = 108;

		/// <summary>
		/// Counts the pages that are not counted yet, gives the current side a drawn page for each
		/// of its pages, and writes the current page's header.
		/// </summary>
		public static void ImpPrintRDSform(Form frm)
		{
			int lastPage;
			if (Module2.FileType.ToUpper() == "UNDIVIDED")
			{
				if (!Module1.UnCountPages)
				{
					PageCount();
				}
			}
			else
			{
				if (!Module1.LtCountPages)
				{
					PageCount();
				}
				if (!Module1.RtCountPages)
				{
					PageCount1();
				}
			}
			List<List<Module1.PrintStruct>> list = CurrentSide(out _, out _, out _, out lastPage);
			while (list.Count <= lastPage)
			{
				list.Add(new List<Module1.PrintStruct>());
			}
			WriteHeader(frm);
		}

		/// <summary>
		/// Counts the pages of an undivided road, or of the left side of a divided one.
		/// </summary>
		public static void PageCount()
		{
			if (Module2.FileType.ToUpper() == "UNDIVIDED")
			{
				Module1.TotalNumberofPages = CountPages(Module1.totalar1, Module2.NumPoints1, Module1.UndividedSt, Module1.Total, Module1.PageLine, frmStation.DefInstance.Combo1);
				Module1.UnCountPages = true;
			}
			else
			{
				Module2.TotalLeftPages = CountPages(Module1.totalleftar1, Module2.NumLeftPoints1, Module1.LtDividedSt, Module1.TotalLeft, Module1.LtPageLine, frmStation.DefInstance.Combo1);
				Module1.LtCountPages = true;
			}
		}

		/// <summary>
		/// Counts the pages of the right side of a divided road.
		/// </summary>
		public static void PageCount1()
		{
			Module2.TotalRightPages = CountPages(Module1.totalrightar1, Module2.NumRightPoints1, Module1.RtDividedSt, Module1.TotalRight, Module1.RtPageLine, frmStation.DefInstance.Combo2);
			Module1.RtCountPages = true;
		}

		/// <summary>
		/// Groups the points into stations and lays the stations on pages of at most LinesPerPage
		/// lines, keeping each station whole. pageLine[k] becomes "page:line" of station k, and the
		/// station list holds the stations' texts. Returns the last page index.
		/// </summary>
		private static int CountPages(Module1.StoreAllData[] points, int count, Module1.MLine[] stations, Module1.newPage[] pages, string[] pageLine, ComboBox stationList)
		{
			int station = -1;
			stationList.Items.Clear();
			for (int i = 0; i < count; i++)
			{
				if (station < 0 || points[i].Station != stations[station].Station)
				{
					station++;
					stations[station].Station = points[i].Station;
					stations[station].First = i;
					stationList.Items.Add(points[i].Station);
				}
				stations[station].Last = i;
			}
			int page = 0;
			int line = 0;
			pages[0].First = 0;
			pages[0].Last = -1;
			for (int k = 0; k <= station; k++)
			{
				int size = 2 + stations[k].Last - stations[k].First;
				if (line > 0 && line + size > LinesPerPage)
				{
					page++;
					line = 0;
					pages[page].First = k;
				}
				pageLine[k] = page + ":" + line;
				pages[page].Last = k;
				line += size;
			}
			return page;
		}

		/// <summary>
		/// Empties the current page and writes its header: project and control number, road type
		/// and side, page number and the column titles.
		/// </summary>
		public static void WriteHeader(Form frm)
		{
			int lastPage;
			List<Module1.PrintStruct> page = CurrentSide(out _, out _, out _, out lastPage)[Module1.CurrentPage];
			string fileType = Module2.FileType.ToUpper();
			if (fileType != "UNDIVIDED")
			{
				fileType += Module2.LeftorRight == "LeftSide" ? " - LEFT SIDE" : " - RIGHT SIDE";
			}
			page.Clear();
			AddText(page, frm, "PROJECT NUMBER: " + Module2.ProjectNumber, 50, 40);
			AddText(page, frm, "CONTROL NUMBER: " + Module2.ControlNumber, 50, 54);
			AddText(page, frm, fileType, 50, 68);
			AddText(page, frm, "PAGE " + (Module1.CurrentPage + 1) + " OF " + (lastPage + 1), 400, 68);
			AddText(page, frm, "STATION", 50, 90);
			AddText(page, frm, "DESCRIPTION", 150, 90);
			AddText(page, frm, "OFFSET", 270, 90);
			AddText(page, frm, "ELEVATION", 360, 90);
			if (Module1.Calculated == 1)
			{
				AddText(page, frm, "SLOPE", 460, 90);
			}
		}

		/// <summary>
		/// Adds the current page's report lines, at most lines of them: each station's text, then a
		/// line for each of its points.
		/// </summary>
		public static void ToPrintAllForms(Form frm, int lines)
		{
			Module1.StoreAllData[] points;
			Module1.MLine[] stations;
			Module1.newPage[] pages;
			List<Module1.PrintStruct> page = CurrentSide(out points, out stations, out pages, out _)[Module1.CurrentPage];
			string format = Module1.FormatDecimalDigits + "00";
			int line = 0;
			for (int k = pages[Module1.CurrentPage].First; k <= pages[Module1.CurrentPage].Last && line < lines; k++)
			{
				AddText(page, frm, stations[k].Station, 50, FirstLine + line * LineHeight);
				line++;
				for (int i = stations[k].First; i <= stations[k].Last && line < lines; i++)
				{
					float y = FirstLine + line * LineHeight;
					AddText(page, frm, points[i].Description, 150, y);
					AddText(page, frm, Strings.Format(points[i].Offset, format), 270, y);
					AddText(page, frm, Strings.Format(points[i].Elevation, format), 360, y);
					if (Module1.Calculated == 1)
					{
						AddText(page, frm, Strings.Format(points[i].Slope, format), 460, y);
					}
					line++;
				}
			}
		}

		public static void Preview()
		{
			frmPrint.DefInstance.Show();
			frmPrint.DefInstance.Refresh();
		}

		/// <summary>
		/// The drawn pages, points, stations, pages and last page index of the current side.
		/// </summary>
		private static List<List<Module1.PrintStruct>> CurrentSide(out Module1.StoreAllData[] points, out Module1.MLine[] stations, out Module1.newPage[] pages, out int lastPage)
		{
			if (Module2.FileType.ToUpper() == "UNDIVIDED")
			{
				points = Module1.totalar1;
				stations = Module1.UndividedSt;
				pages = Module1.Total;
				lastPage = Module1.TotalNumberofPages;
				return Module1.unprintst;
			}
			if (Module2.LeftorRight == "LeftSide")
			{
				points = Module1.totalleftar1;
				stations = Module1.LtDividedSt;
				pages = Module1.TotalLeft;
				lastPage = Module2.TotalLeftPages;
				return Module1.ltprintst;
			}
			points = Module1.totalrightar1;
			stations = Module1.RtDividedSt;
			pages = Module1.TotalRight;
			lastPage = Module2.TotalRightPages;
			return Module1.rtprintst;
		}

		private static void AddText(List<Module1.PrintStruct> page, Form frm, string text, float posX, float posY)
		{
			Module1.PrintStruct item = Module1.PrintStruct.CreateInstance();
			item.text = text;
			item.textFont = frm.Font;
			item.posX = (float) (posX * Module1.scaleb);
			item.posY = (float) (posY * Module1.scaleb);
			page.Add(item);
		}
	}
}
