/*
 * Holds the state that both programs and the report window share: the point-kind flags and offset
 * settings chosen on Form2, the points as read and as reported, the stations and pages of the
 * report, the drawn pages, the printer's page size and the page cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Artinsoft.VB6.VB;

namespace UpgradeSolution2Shares
{
	internal static class Module1
	{
		/// <summary>
		/// One drawn text item of a page, placed in hundredths of an inch.
		/// </summary>
		public struct PrintStruct
		{
			public string text;
			public Font textFont;
			public float posX;
			public float posY;
			public static PrintStruct CreateInstance()
			{
				PrintStruct result = new PrintStruct();
				result.text = string.Empty;
				return result;
			}
		}

		/// <summary>
		/// One point of a cross-section; Slope is in percent.
		/// </summary>
		public struct StoreAllData
		{
			public string Station;
			public double Offset;
			public double Elevation;
			public string Description;
			public double Slope;
			public static StoreAllData CreateInstance()
			{
				StoreAllData result = new StoreAllData();
				result.Station = string.Empty;
				result.Description = string.Empty;
				return result;
			}
		}

		/// <summary>
		/// One station of the report: its text and the indices of its first and last point.
		/// </summary>
		public struct MLine
		{
			public string Station;
			public int First;
			public int Last;
			public static MLine CreateInstance()
			{
				MLine result = new MLine();
				result.Station = string.Empty;
				return result;
			}
		}

		/// <summary>
		/// One page of the report: the indices of its first and last station.
		/// </summary>
		public struct newPage
		{
			public int First;
			public int Last;
			public static newPage CreateInstance()
			{
				return new newPage();
			}
		}

		/// <summary>
		/// A class, so that a reference taken to it writes through to the shared object.
		/// </summary>
		public class OffsetPoint
		{
			public string distance = string.Empty;
			public string From = string.Empty;
		}

		public static OffsetPoint LeftOffsetPoint = new OffsetPoint();
		public static OffsetPoint RightOffsetPoint = new OffsetPoint();
		public static CheckState LeftOffsetSelect;
		public static CheckState RightOffsetSelect;

		public static CheckState offsetpts;
		public static CheckState Breakpts;
		public static CheckState Edgeofpavementpts;
		public static CheckState JLpts;
		public static CheckState FOCpts;
		public static CheckState BOCpts;
		public static CheckState CLpts;

		public static StoreAllData[] totalar;
		public static StoreAllData[] totalleftar;
		public static StoreAllData[] totalrightar;
		public static StoreAllData[] totalar1;
		public static StoreAllData[] totalleftar1;
		public static StoreAllData[] totalrightar1;

		public static MLine[] UndividedSt;
		public static MLine[] LtDividedSt;
		public static MLine[] RtDividedSt;
		public static newPage[] Total;
		public static newPage[] TotalLeft;
		public static newPage[] TotalRight;
		public static string[] PageLine;
		public static string[] LtPageLine;
		public static string[] RtPageLine;

		public static List<List<PrintStruct>> unprintst;
		public static List<List<PrintStruct>> ltprintst;
		public static List<List<PrintStruct>> rtprintst;

		public static bool UnCountPages;
		public static bool LtCountPages;
		public static bool RtCountPages;

		/// <summary>
		/// The last page index of an undivided report.
		/// </summary>
		public static int TotalNumberofPages;
		public static int PageNumber;
		public static int LeftPageNumber;
		public static int RightPageNumber;
		public static int CurrentPage;
		/// <summary>
		/// 1 once slopes are calculated, which adds the SLOPE column.
		/// </summary>
		public static int Calculated;

		public static string PrinterName = string.Empty;
		public static float Pagewidth;
		public static float PageHeight;
		public static double scaleb = 1;
		public static string FormatDecimalDigits = "##.";

		public static void Initiate()
		{
			totalar = new StoreAllData[2001];
			totalleftar = new StoreAllData[2001];
			totalrightar = new StoreAllData[2001];
			totalar1 = new StoreAllData[2001];
			totalleftar1 = new StoreAllData[2001];
			totalrightar1 = new StoreAllData[2001];
			UndividedSt = new MLine[2001];
			LtDividedSt = new MLine[2001];
			RtDividedSt = new MLine[2001];
			Total = new newPage[2001];
			TotalLeft = new newPage[2001];
			TotalRight = new newPage[2001];
			PageLine = new string[2001];
			LtPageLine = new string[2001];
			RtPageLine = new string[2001];
			for (int i = 0; i < 2001; i++)
			{
				totalar[i] = StoreAllData.CreateInstance();
				totalleftar[i] = StoreAllData.CreateInstance();
				totalrightar[i] = StoreAllData.CreateInstance();
				totalar1[i] = StoreAllData.CreateInstance();
				totalleftar1[i] = StoreAllData.CreateInstance();
				totalrightar1[i] = StoreAllData.CreateInstance();
				UndividedSt[i] = MLine.CreateInstance();
				LtDividedSt[i] = MLine.CreateInstance();
				RtDividedSt[i] = MLine.CreateInstance();
				Total[i] = newPage.CreateInstance();
				TotalLeft[i] = newPage.CreateInstance();
				TotalRight[i] = newPage.CreateInstance();
			}
			unprintst = new List<List<PrintStruct>>();
			ltprintst = new List<List<PrintStruct>>();
			rtprintst = new List<List<PrintStruct>>();
			unprintst.Add(new List<PrintStruct>());
			ltprintst.Add(new List<PrintStruct>());
			rtprintst.Add(new List<PrintStruct>());
			PrinterName = PrinterHelper.Printer.DeviceName;
			Pagewidth = UpgradeStubs.VB_Printer.getScaleWidth(PrinterHelper.Printer);
			PageHeight = UpgradeStubs.VB_Printer.getScaleHeight(PrinterHelper.Printer);
			scaleb = 1;
			FormatDecimalDigits = "##.";
		}
	}
}
