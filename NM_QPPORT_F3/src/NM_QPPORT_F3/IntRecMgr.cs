using System.Diagnostics;

namespace NM_QPPORT_F3
{
	public partial class IntRecMgr
	{
		/// <summary>
		/// Routes one field value by its code to the sample, lab, property or lot part of the
		/// record; always returns 0, even for unknown codes.
		/// </summary>
		public int SetValue(uint bf_datum, string pszValue)
		{
			switch (bf_datum)
			{
				case 0x1102:
					Smpl.Set1102(pszValue);
					break;
				case 0x1202:
					Smpl.Set1202(pszValue);
					break;
				case 0x1404:
					Smpl.Set1404(pszValue);
					break;
				case 0x10204:
					Smpl.Set10204(pszValue);
					break;
				case 0x2102:
					Lab.Set2102(pszValue);
					break;
				case 0x4012:
					Prop.Set4012(pszValue);
					break;
				case 0x4014:
					Prop.Set4014(pszValue);
					break;
				case 0x4024:
					Prop.Set4024(pszValue);
					break;
				case 0x4044:
					Prop.Set4044(pszValue);
					break;
				case 0x4084:
					Prop.Set4084(pszValue);
					break;
				case 0x4104:
					Prop.Set4104(pszValue);
					break;
				case 0x4204:
					Prop.Set4204(pszValue);
					break;
				case 0x4404:
					Prop.Set4404(pszValue);
					break;
				case 0x8012:
					Lot.Set8012(pszValue);
					break;
				case 0x8022:
					Lot.Set8022(pszValue);
					break;
				case 0x8042:
					Lot.Set8042(pszValue);
					break;
				case 0x8084:
					Lot.Set8084(pszValue);
					break;
				case 0x8104:
					Lot.Set8104(pszValue);
					break;
				case 0x8114:
					Lot.Set8114(pszValue);
					break;
				// Remark is stored directly on this record rather than forwarded to a part.
				case 0x10102:
					Remark = pszValue;
					break;
				// Unknown codes only trip the assertion in debug builds; in release the value is
				// dropped silently.
				default:
					Debug.Assert(false);
					break;
			}
			return 0;
		}
	}
}
