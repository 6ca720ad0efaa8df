using ArtOfTest.WebAii.Core;

namespace DemoProject2
{
	/// <summary>
	/// Summary description for Applications.
	/// </summary>
	public class Applications
	{
		/// <summary>
		/// Kept for use by application objects; nothing reads it yet.
		/// </summary>
		private Manager _manager;
		
		/// <summary>
		/// To access Applications you must pass the Manager's instance to the constructor.
		/// </summary>
		/// <param name="manager"></param>
		public Applications(Manager manager) {
			_manager = manager;
		}		
	}
}
