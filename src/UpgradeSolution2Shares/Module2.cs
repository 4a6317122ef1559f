/*
 * Reads a road's cross-section points from the input file into Module1, works out their slopes
 * and any offset points, copies the points the report shows into the report arrays, and writes
 * the report to a .btb file beside the input. The file's first line is the road type; every
 * further line is Station,Offset,Elevation,Description, with a fifth field Slope in a saved report.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace UpgradeSolution2Shares
{
	internal static class Module2
	{
		public static string Inputfilename = string.Empty;
		public static string Outputfilename = string.Empty;
		public static string ProjectNumber = string.Empty;
		public static string ControlNumber = string.Empty;
		/// <summary>
		/// The road type as read: UNDIVIDED or DIVIDED in any case.
		/// </summary>
		public static string FileType = string.Empty;
		/// <summary>
		/// "LeftSide" or "RightSide": the side of a divided road that is shown or printed.
		/// </summary>
		public static string LeftorRight = string.Empty;
		/// <summary>
		/// The last result of GpkBlueTops.
		/// </summary>
		public static int GPKBlue;
		public static int SavedPreviously;
		public static int PageFrom;
		public static int PageTo;
		/// <summary>
		/// The last page index of each side of a divided report.
		/// </summary>
		public static int TotalLeftPages;
		public static int TotalRightPages;

		/// <summary>
		/// How many points totalar, totalleftar and totalrightar hold, as read.
		/// </summary>
		public static int NumPoints, NumLeftPoints, NumRightPoints;
		/// <summary>
		/// How many points totalar1, totalleftar1 and totalrightar1 hold for the report.
		/// </summary>
		public static int NumPoints1, NumLeftPoints1, NumRightPoints1;

		/// <summary>
		/// Reads Inputfilename. In a DIVIDED file the points left of the centre line go to
		/// totalleftar and the rest to totalrightar; any other road keeps them all in totalar. A line
		/// whose offset or elevation is not a number is passed over. Returns 0, or 1 after saying why
		/// the file gives no report.
		/// </summary>
		public static int GpkBlueTops()
		{
			string[] lines;
			GPKBlue = 1;
			try
			{
				lines = File.ReadAllLines(Inputfilename);
			}
			catch (Exception excep)
			{
				MessageBox.Show("Can't read " + Inputfilename + " : " + excep.Message, Application.ProductName);
				return GPKBlue;
			}
			FileType = lines.Length > 0 ? lines[0].Trim() : string.Empty;
			bool divided = FileType.ToUpper() == "DIVIDED";
			NumPoints = 0;
			NumLeftPoints = 0;
			NumRightPoints = 0;
			try
			{
				for (int i = 1; i < lines.Length; i++)
				{
					string[] fields = lines[i].Split(',');
					Module1.StoreAllData point = Module1.StoreAllData.CreateInstance();
					if (fields.Length < 3 || !double.TryParse(fields[1], NumberStyles.Float, CultureInfo.InvariantCulture, out point.Offset) || !double.TryParse(fields[2], NumberStyles.Float, CultureInfo.InvariantCulture, out point.Elevation))
					{
						continue;
					}
					point.Station = fields[0].Trim();
					point.Description = fields.Length > 3 ? fields[3].Trim() : string.Empty;
					if (fields.Length > 4)
					{
						double.TryParse(fields[4], NumberStyles.Float, CultureInfo.InvariantCulture, out point.Slope);
					}
					if (!divided)
					{
						Module1.totalar[NumPoints++] = point;
					}
					else if (point.Offset < 0)
					{
						Module1.totalleftar[NumLeftPoints++] = point;
					}
					else
					{
						Module1.totalrightar[NumRightPoints++] = point;
					}
				}
			}
			catch (IndexOutOfRangeException)
			{
				MessageBox.Show(Inputfilename + " holds more than 2001 points on one side.", Application.ProductName);
				return GPKBlue;
			}
			if (NumPoints + NumLeftPoints + NumRightPoints == 0)
			{
				MessageBox.Show(Inputfilename + " holds no points.", Application.ProductName);
				return GPKBlue;
			}
			// New data has no pages counted yet.
			Module1.UnCountPages = false;
			Module1.LtCountPages = false;
			Module1.RtCountPages = false;
			AllPoints();
			GPKBlue = 0;
			return GPKBlue;
		}

		public static void CalculateSlopes()
		{
			Slopes(Module1.totalar, NumPoints);
			Slopes(Module1.totalleftar, NumLeftPoints);
			Slopes(Module1.totalrightar, NumRightPoints);
		}

		/// <summary>
		/// The slope in percent from the point before at the same station; the first point of a
		/// station, or one at the same offset, gets 0.
		/// </summary>
		private static void Slopes(Module1.StoreAllData[] points, int count)
		{
			for (int i = 0; i < count; i++)
			{
				points[i].Slope = 0;
				if (i > 0 && points[i].Station == points[i - 1].Station && points[i].Offset != points[i - 1].Offset)
				{
					points[i].Slope = (points[i].Elevation - points[i - 1].Elevation) / (points[i].Offset - points[i - 1].Offset) * 100;
				}
			}
		}

		/// <summary>
		/// Adds a point OFFSET to every station of each selected side, at the distance and from the
		/// place that Form2 stored in LeftOffsetPoint and RightOffsetPoint.
		/// </summary>
		public static void CalculateOffsetPoints()
		{
			bool divided = FileType.ToUpper() == "DIVIDED";
			if (Module1.LeftOffsetSelect == CheckState.Checked)
			{
				if (divided)
				{
					NumLeftPoints = AddOffsetPoints(Module1.totalleftar, NumLeftPoints, Module1.LeftOffsetPoint, -1);
				}
				else
				{
					NumPoints = AddOffsetPoints(Module1.totalar, NumPoints, Module1.LeftOffsetPoint, -1);
				}
			}
			if (Module1.RightOffsetSelect == CheckState.Checked)
			{
				if (divided)
				{
					NumRightPoints = AddOffsetPoints(Module1.totalrightar, NumRightPoints, Module1.RightOffsetPoint, 1);
				}
				else
				{
					NumPoints = AddOffsetPoints(Module1.totalar, NumPoints, Module1.RightOffsetPoint, 1);
				}
			}
		}

		/// <summary>
		/// side is -1 for the left, where the point lies the distance left of the centre line or of
		/// the station's first point, and 1 for the right, measured from its last point. The
		/// elevation follows the segment between the station's points around the new offset, or the
		/// outermost segment beyond them. Its slope is that segment's, or 0 when it becomes the
		/// station's first point, whose old first point then takes the segment's slope. Returns the
		/// new count.
		/// </summary>
		private static int AddOffsetPoints(Module1.StoreAllData[] points, int count, Module1.OffsetPoint offsetPoint, int side)
		{
			double distance = Conversion.Val(offsetPoint.distance);
			int first = 0;
			while (first < count)
			{
				int last = first;
				while (last + 1 < count && points[last + 1].Station == points[first].Station)
				{
					last++;
				}
				double offset = offsetPoint.From == "From Center Line" ? 0 : (side < 0 ? points[first].Offset : points[last].Offset);
				offset += side * distance;
				int a = first;
				while (a + 1 < last && points[a + 1].Offset < offset)
				{
					a++;
				}
				int b = Math.Min(a + 1, last);
				Module1.StoreAllData point = Module1.StoreAllData.CreateInstance();
				point.Station = points[first].Station;
				point.Description = "OFFSET";
				point.Offset = offset;
				point.Elevation = points[a].Elevation;
				if (points[b].Offset != points[a].Offset)
				{
					point.Slope = (points[b].Elevation - points[a].Elevation) / (points[b].Offset - points[a].Offset) * 100;
					point.Elevation += point.Slope / 100 * (offset - points[a].Offset);
				}
				int at = first;
				while (at <= last && points[at].Offset <= offset)
				{
					at++;
				}
				if (at == first)
				{
					points[first].Slope = point.Slope;
					point.Slope = 0;
				}
				Array.Copy(points, at, points, at + 1, count - at);
				points[at] = point;
				count++;
				first = last + 2;
			}
			return count;
		}

		/// <summary>
		/// Keeps for the report only the points whose kind is checked on Form2.
		/// </summary>
		public static void FilterPoints()
		{
			NumPoints1 = CopyPoints(Module1.totalar, NumPoints, Module1.totalar1, true);
			NumLeftPoints1 = CopyPoints(Module1.totalleftar, NumLeftPoints, Module1.totalleftar1, true);
			NumRightPoints1 = CopyPoints(Module1.totalrightar, NumRightPoints, Module1.totalrightar1, true);
		}

		public static void AllPoints()
		{
			NumPoints1 = CopyPoints(Module1.totalar, NumPoints, Module1.totalar1, false);
			NumLeftPoints1 = CopyPoints(Module1.totalleftar, NumLeftPoints, Module1.totalleftar1, false);
			NumRightPoints1 = CopyPoints(Module1.totalrightar, NumRightPoints, Module1.totalrightar1, false);
		}

		private static int CopyPoints(Module1.StoreAllData[] points, int count, Module1.StoreAllData[] report, bool filter)
		{
			int kept = 0;
			for (int i = 0; i < count; i++)
			{
				if (!filter || KindChecked(points[i].Description))
				{
					report[kept++] = points[i];
				}
			}
			return kept;
		}

		private static bool KindChecked(string description)
		{
			switch (description.Trim().ToUpper())
			{
				case "OFFSET" :
					return Module1.offsetpts == CheckState.Checked;
				case "EOP" :
					return Module1.Edgeofpavementpts == CheckState.Checked;
				case "JL" :
					return Module1.JLpts == CheckState.Checked;
				case "FOC" :
					return Module1.FOCpts == CheckState.Checked;
				case "BOC" :
					return Module1.BOCpts == CheckState.Checked;
				case "CL" :
					return Module1.CLpts == CheckState.Checked;
				default :
					return Module1.Breakpts == CheckState.Checked;
			}
		}

		/// <summary>
		/// Writes the report's points with their slopes to the input's name with the extension .btb,
		/// in the layout that GpkBlueTops reads; a divided road gives its left side, then its right.
		/// </summary>
		public static void WriteToFinalReport()
		{
			try
			{
				using (StreamWriter writer = new StreamWriter(Path.ChangeExtension(Inputfilename, ".btb")))
				{
					writer.WriteLine(FileType);
					WritePoints(writer, Module1.totalar1, NumPoints1);
					WritePoints(writer, Module1.totalleftar1, NumLeftPoints1);
					WritePoints(writer, Module1.totalrightar1, NumRightPoints1);
				}
			}
			catch (Exception excep)
			{
				MessageBox.Show("Can't write the report file : " + excep.Message, Application.ProductName);
			}
		}

		private static void WritePoints(StreamWriter writer, Module1.StoreAllData[] points, int count)
		{
			for (int i = 0; i < count; i++)
			{
				writer.WriteLine(string.Join(",", points[i].Station, points[i].Offset.ToString(CultureInfo.InvariantCulture), points[i].Elevation.ToString(CultureInfo.InvariantCulture), points[i].Description, points[i].Slope.ToString(CultureInfo.InvariantCulture)));
			}
		}
	}
}
