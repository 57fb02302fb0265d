/*
 * Static helpers for the local desktop. They report a fixed device id and display name, the
 * primary screen bounds, those bounds scaled by a WMI-derived DPI ratio, and the number of
 * attached screens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Management;
namespace Sunshine {
	class Desktop
	{
		public static int DESKTOP_DEVICEID
		{
			get { return -3; }
		}
				
		public static string DESKTOP_NAME
		{
			get { return "本地桌面窗口"; }
		}

		public static Rectangle DESKTOP_RECT
		{
			get { return Screen.PrimaryScreen.Bounds; }
		}


		public static Rectangle DESKTOP_RECT_DPI
		{
			get
			{
				Rectangle r = Screen.PrimaryScreen.Bounds;
				try
				{
					// For example, 1920x1080 with a ratio of 1.25 gives 2400x1350. Convert.ToInt32
					// rounds half values to the nearest even integer.
					float f = DPI_Ratio;

					r.Width = Convert.ToInt32(r.Width * f);
					r.Height = Convert.ToInt32(r.Height * f);
				}
				catch (System.Exception) {
		
				}
				return r;
			}
		}


		/// <summary>
		/// X logical DPI divided by 96, taken from the last monitor enumerated. If the query throws
		/// or finds no monitor instances it is 1.
		/// </summary>
		public static float DPI_Ratio
		{
			get
			{
				float scale = 1;
				try
							
				{
					//获取显卡每英寸实际点数
					using (System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_DesktopMonitor"))
					{
						using (System.Management.ManagementObjectCollection moc = mc.GetInstances())
						{
							// Starting X at 96 makes the ratio 1 when the enumeration yields no
							// monitors.
							float myResolutionX = 96;
							float myResolutionY = 0;
							foreach (System.Management.ManagementObject each in moc)
							{
								myResolutionX = float.Parse(each.Properties["PixelsPerXLogicalInch"].Value.ToString());
								myResolutionY = float.Parse(each.Properties["PixelsPerYLogicalInch"].Value.ToString());
							}
							scale = myResolutionX / 96f;
						}
					} 
				}
							
				catch (System.Exception)
							
				{
		
				}
							
				return scale;
			}
		}


		public static int SCREEN_NUM
		{
			// Counts every attached screen, not just the primary screen that the rectangle
			// properties use.
			get { return Screen.AllScreens.Length; }
		}
	}
}
