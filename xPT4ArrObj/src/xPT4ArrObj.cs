/*
 * Registers this task group with xPT4MakerNetX.pt and forwards task selections to it; jr has an
 * empty body.
 */
using System;
using System.Numerics;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace xPT4ArrObj
{
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public partial class xPT4ArrObj
	{
		public static void jr()
		{
		}
		public static void inittaskgroup()
		{
			// Group name given in Russian and English, then author text and 0.
			xPT4MakerNetX.pt.NewGroup("Массивы объектов", "Object arrays", "А. Б. Иванов, 2018", 0);
		}
		public static void activate(string S) //выбор задачи на форме
		{
			// Selection string is passed through unchanged.
			xPT4MakerNetX.pt.ActivateNET(S);
		}
	}
}
