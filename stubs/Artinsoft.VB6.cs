/*
 * Stand-in for the outside upgrade helper library (Artinsoft.VB6), which is not to be had here. It
 * holds only the members the forms call: Cls repaints a form, ListControlHelper keeps the item
 * numbers of each list, PrinterHelper answers for the default printer, and NotUpgradedHelper
 * reports the name of an element that was not upgraded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Artinsoft.VB6.Gui
{
	public static class ControlHelper
	{
		/// <summary>
		/// The forms draw only in OnPaint, from their page lists, so clearing is a repaint. It is
		/// queued, so it shows the page that the caller builds next.
		/// </summary>
		public static void Cls(Form frm)
		{
			frm.Invalidate();
		}
	}

	public class ListControlHelper : Component, ISupportInitialize
	{
		private readonly Dictionary<ComboBox, int[]> itemData = new Dictionary<ComboBox, int[]>();

		public ListControlHelper(IContainer container)
		{
			container.Add(this);
		}

		public void SetItemData(ComboBox list, int[] data)
		{
			itemData[list] = data;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}

namespace Artinsoft.VB6.VB
{
	public class PrinterHelper
	{
		public static PrinterHelper Printer = new PrinterHelper();

		public string DeviceName
		{
			get { return new PrinterSettings().PrinterName; }
		}

		/// <summary>
		/// The default printer's page in twips; its bounds come in hundredths of an inch.
		/// </summary>
		public float ScaleWidth
		{
			get { return new PrinterSettings().DefaultPageSettings.Bounds.Width * 14.4f; }
		}

		public float ScaleHeight
		{
			get { return new PrinterSettings().DefaultPageSettings.Bounds.Height * 14.4f; }
		}

		/// <summary>
		/// No document is kept open here, so there is nothing to end.
		/// </summary>
		public void KillDoc()
		{
		}
	}
}

namespace Artinsoft.VB6.Utils
{
	public static class NotUpgradedHelper
	{
		public static void NotifyNotUpgradedElement(string name)
		{
			Console.Error.WriteLine("Not upgraded: " + name);
		}
	}
}

namespace UpgradeHelpers.Helpers
{
}

namespace UpgradeHelpers.Helpers.Factories
{
}
