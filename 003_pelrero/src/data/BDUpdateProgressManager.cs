/*
 * Keeps BDUpdateProgressListener objects in an ArrayList, and fireProgressPerformed passes the
 * same ProgressInfo to each of them in the order they were added.
 */
using System.Collections;

namespace pelrero.data
{
	class ProgressInfo
	{


		public ProgressInfo()
		{
		}

	}
	class ProgressManager
	{

		private ArrayList listeners;
		public ProgressManager()
		{
			listeners = new ArrayList();
		}

		/// <summary>
		/// Duplicates are kept, so a listener added twice is notified twice and needs two
		/// removeListener calls.
		/// </summary>
		public void addListener(BDUpdateProgressListener ls)
		{
			listeners.Add(ls);
		}

		public void removeListener(BDUpdateProgressListener ls)
		{
			listeners.Remove(ls);
		}

		public bool containsListener(BDUpdateProgressListener ls)
		{
			return listeners.Contains(ls);
		}

		protected void fireProgressPerformed(ProgressInfo info)
		{
			foreach(BDUpdateProgressListener ls in listeners)
			{
				ls.ProgressPerformed(info);
			}
		}

	}
}
