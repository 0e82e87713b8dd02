/*
 * Routes one string value to a setter on the record's Smpl, Lab, Prop or Lot part, chosen by a
 * numeric field code. The same string is passed on unchanged. An unknown code only trips a debug
 * assertion; in release builds it is silently ignored.
 */
using System.Diagnostics;

namespace NM_QPPORT_F3
{
	public partial class IntRecMgr
	{
		public int SetValue(uint bf_datum, string smValue)
		{
			switch (bf_datum)
			{
				case 0x1102:
					Smpl.SetNumber(smValue);
					break;
				case 0x1202:
					Smpl.SetExcluded(smValue);
					break;
				case 0x1404:
					Smpl.SetRemark(smValue);
					break;
				case 0x10204:
					Smpl.AddRslt(smValue);
					break;
				case 0x2102:
					Lab.SetName(smValue);
					break;
				case 0x4012:
					Prop.SetName(smValue);
					break;
				case 0x4014:
					Prop.SetCat(smValue);
					break;
				case 0x4024:
					Prop.SetEstnr(smValue);
					break;
				case 0x4044:
					Prop.SetTargettype(smValue);
					break;
				case 0x4084:
					Prop.SetTargetval(smValue);
					break;
				case 0x4104:
					Prop.SetAlldev(smValue);
					break;
				case 0x4204:
					Prop.SetLoval(smValue);
					break;
				case 0x4404:
					Prop.SetHival(smValue);
					break;
				case 0x8012:
					Lot.SetProjId(smValue);
					break;
				case 0x8022:
					Lot.SetItemName(smValue);
					break;
				case 0x8042:
					Lot.SetLotName(smValue);
					break;
				case 0x8084:
					Lot.SetProjNr(smValue);
					break;
				case 0x8104:
					Lot.SetProjName(smValue);
					break;
				case 0x8114:
					Lot.SetAB0811(smValue);
					break;
				// A result's name is stored directly on this record rather than forwarded to a part.
				case 0x10102:
					RsltName = smValue;
					break;
				// Returning 0 here as well means a caller cannot tell an unknown code from a
				// handled one by the result.
				default:
					Debug.Assert(false);
					break;
			}
			return 0;
		}
	}
}
