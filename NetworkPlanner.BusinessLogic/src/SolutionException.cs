using System;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Exception raised for errors occurring during the solution step
	/// </summary>
	public class SolutionException : ApplicationException
	{
		/// <summary>
		/// Constructor for SolutionException
		/// </summary>
		/// <param name="msg">A descriptive message of the error</param>
		public SolutionException(string msg) : base(msg)
		{
		}
	}
}
