using System.Threading;

namespace Common.Utils
{
	/// <summary>
	/// Provides list of functions that deals with threading
	/// </summary>
	public class ThreadingUtilities
	{
		#region Public Methods
		/// <summary>
		/// Suspend the current thread for the given number of one-millisecond iterations
		/// </summary>
		/// <param name="iteration">Iteration or loop requested</param>
		public static void WaitThread(int iteration)
		{
			WaitThread(iteration, 1);
		}
		/// <summary>
		/// Wait until the expected iteration and milisecondsTimeOut has reached
		/// </summary>
		/// <param name="iteration">Iteration or loop requested</param>
		/// <param name="milisecondsTimeOut">Suspended time</param>
		public static void WaitThread(int iteration, int milisecondsTimeOut)
		{
			// Total pause is iteration times milisecondsTimeOut, e.g. 50 by 20 ms is about one
			// second; zero or negative iteration returns at once.
			for (int i = 0; i < iteration; i++)
			{
				System.Threading.Thread.Sleep(milisecondsTimeOut);
			}
		}
		#endregion
	}
}
