/*
 * Holds a merge-candidate lot with its candidate labs and properties as nested lists. Each Clear
 * resets its fields to zero so the instance can be reused instead of reallocated.
 */
using System.Collections.Generic;

namespace NM_QPPORT_F3
{
	public class MergeCandLot_s
	{
		public int Id;
		public int ParentId;
		public sbyte IsSelected;
		public sbyte IsMerged;
		public sbyte IsValid;
		public long StartTime;
		public long EndTime;
		public List<MergeCandLab_s> Labs = new List<MergeCandLab_s>();
		public List<MergeCandProp_s> Props = new List<MergeCandProp_s>();

		public void Clear()
		{
			Id = 0;
			ParentId = 0;
			IsSelected = 0;
			IsMerged = 0;
			IsValid = 0;
			StartTime = 0L;
			EndTime = 0L;
			// Emptying the existing lists rather than assigning new ones means any reference
			// already taken to Labs or Props also sees them empty.
			Labs.Clear();
			Props.Clear();
		}

		public class MergeCandLab_s
		{
			public int Id;
			public int ParentId;
			public sbyte IsSelected;
			public sbyte IsMerged;
			public long StartTime;
			public long EndTime;

			/// <summary>
			/// Resets only this lab's own fields; the owning lot's Clear empties the list instead
			/// of calling this on each entry.
			/// </summary>
			public void Clear()
			{
				Id = 0;
				ParentId = 0;
				IsSelected = 0;
				IsMerged = 0;
				StartTime = 0L;
				EndTime = 0L;
			}
		}

		public class MergeCandProp_s
		{
		}
	}
}
