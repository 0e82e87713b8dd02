/*
 * Wraps a MergeCandLot_s record; a new instance starts with an empty record and is marked closed.
 */
using System.Data.SqlClient;
using NM_QPDB_F3;

namespace NM_QPPORT_F3
{
	public class MergeCandLot
	{
		private MergeCandLot_s mc;
		private bool IsClosed;

		public MergeCandLot()
		{
			mc = new MergeCandLot_s();
			IsClosed = true;
		}
	}
}
