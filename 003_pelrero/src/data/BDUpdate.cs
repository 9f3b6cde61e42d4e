using System.Collections;

namespace pelrero.data
{
	class BDUpdate
	{
		
		public BDUpdate()
		{
		}

		/// <summary>
		/// Nested type with its own listener list, separate from pelrero.data.ProgressManager;
		/// registering on one never notifies the other.
		/// </summary>
		public class ProgressManager
		{

			private ArrayList listeners;
			public ProgressManager()
			{
				listeners = new ArrayList();
			}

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

			/// <summary>
			/// Changing the listener list from inside ProgressPerformed breaks the foreach with an
			/// exception.
			/// </summary>
			protected void fireProgressPerformed(ProgressInfo info)
			{
				foreach(BDUpdateProgressListener ls in listeners)
				{
					ls.ProgressPerformed(info);
				}
			}

		}
	}
}
