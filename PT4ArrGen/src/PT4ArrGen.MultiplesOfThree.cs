using System;
using PT4MakerNetX = xPT4MakerNetX;

namespace PT4ArrGen
{
	[PTController]
	public partial class PT4ArrGen
	{
		
		public static void Task9()
		{
	PT4MakerNetX.pt.NewTask(46, "Даны целые положительные N<15, X, Y\r" + "Получить массив из N элементов, каждый элемент которого 3*i");
			int N = PT4MakerNetX.pt.Random(5,15);
			PT4MakerNetX.pt.Data("N = ",N);
			// Expected answer is built by ArrGen from count N and Task9Item, applied to each index from 0.
			PT4MakerNetX.pt.Res(PABCSystem.PABCSystem.ArrGen<int>(N,Task9Item));
			PT4MakerNetX.pt.SetTestCount(5);
		}
		
		/// <summary>
		/// Triples its argument, so 4 gives 12.
		/// </summary>
		public static int Task9Item(int a)
		{
			return a*3;
		}
		
	}
}
