using System.Collections.Generic;

namespace NM_QPPORT_F3
{
	/// <summary>
	/// Collects what the port-file reader hands in, one lot, property, lab and sample record at a
	/// time, and finds each lot and lab in the import database by its names. A finished lot, with
	/// its properties and labs, goes to LotsRead, for prepare and apply.
	/// </summary>
	public unsafe partial class IntRecMgr
	{
		/// <summary>
		/// The lots the last read finished, in file order; ini empties it.
		/// </summary>
		internal static List<IntRecLot>		LotsRead = new List<IntRecLot>();

		private NM_QPDB_F3.DbQlpfCore*		_db;

		internal IntRecLot					Lot;
		internal IntRecProp					Prop;
		internal IntRecLab					Lab;
		internal IntRecSmpl					Smpl;

		/// <summary>
		/// The name of the result whose value comes next.
		/// </summary>
		internal string						RsltName;

		public static IntRecMgr create()
		{
			return new IntRecMgr();
		}

		public static void destroy(IntRecMgr recmgr)
		{
			recmgr.rel();
		}

		/// <summary>
		/// Must run after IntDbMgrIni, whose import database it looks lots and labs up in.
		/// </summary>
		public int ini()
		{
			_db = (NM_QPDB_F3.DbQlpfCore*)Module1.GetImportDb();
			LotsRead.Clear();
			Lot = new IntRecLot();
			Prop = new IntRecProp();
			Lab = new IntRecLab();
			Smpl = new IntRecSmpl(this);
			return 0;
		}

		public void rel()
		{
			_db = null;
			Lot = null;
			Prop = null;
			Lab = null;
			Smpl = null;
		}

		public int addItem(uint bf_datum, sbyte* pszValue)
		{
			return SetValue(bf_datum, new string(pszValue));
		}

		/// <summary>
		/// The lot's header is complete once anything else in it starts, or at its end: the lot is
		/// looked up once, by all six of its names, and its Id stays 0 when it is not there.
		/// </summary>
		public int onLot(bool end)
		{
			if (!Lot.IsChecked) {
				long kbLot = 0;
				Module1.GetHostsRecDb(_db)->find(Lot.LotName, Lot.ProjId, Lot.ItemName, Lot.ProjName, Lot.ProjNr, Lot.AB0811, &kbLot);
				Lot.Id = kbLot;
				Lot.IsChecked = true;
			}
			if (end) {
				LotsRead.Add(Lot);
				Lot = new IntRecLot();
			}
			return 0;
		}

		public int onProp(bool end)
		{
			if (end) {
				Lot.Props.Add(Prop);
				Prop = new IntRecProp();
			}
			return 0;
		}

		/// <summary>
		/// Looks the lab up by its name in its lot, once; a lab of a new lot is new too.
		/// </summary>
		public int onLab(bool end)
		{
			if (!Lab.IsChecked) {
				long kbLab = 0;
				if (Lot.Id != 0) {
					Module1.GetLotsRecDb(_db)->find(Lot.Id, Lab.Name, &kbLab);
				}
				Lab.Id = kbLab;
				Lab.IsChecked = true;
			}
			if (end) {
				Lot.Labs.Add(Lab);
				Lab = new IntRecLab();
			}
			return 0;
		}

		public int onSample(bool end)
		{
			if (end) {
				Lab.Smpls.Add(Smpl);
				Smpl = new IntRecSmpl(this);
			}
			return 0;
		}

		/// <summary>
		/// Id is the database's id of a lot or lab, once IsChecked says it was looked up; 0 when
		/// the database does not hold it.
		/// </summary>
		public class IntRecBase
		{
			internal long		Id;
			internal bool		IsChecked;
		}

		public class IntRecLot : IntRecBase
		{
			internal string				ProjId;
			internal string				ItemName;
			internal string				LotName;
			internal string				ProjName;
			internal string				ProjNr;
			internal string				AB0811;
			internal List<IntRecProp>	Props = new List<IntRecProp>();
			internal List<IntRecLab>	Labs = new List<IntRecLab>();

			internal void SetProjId(string sm) { ProjId = sm; }
			internal void SetItemName(string sm) { ItemName = sm; }
			internal void SetLotName(string sm) { LotName = sm; }
			internal void SetProjNr(string sm) { ProjNr = sm; }
			internal void SetProjName(string sm) { ProjName = sm; }
			internal void SetAB0811(string sm) { AB0811 = sm; }
		}

		public class IntRecProp : IntRecBase
		{
			internal string		Name;
			internal string		Cat;
			internal string		Estnr;
			internal string		Targettype;
			internal string		Targetval;
			internal string		Alldev;
			internal string		Loval;
			internal string		Hival;

			internal void SetName(string sm) { Name = sm; }
			internal void SetCat(string sm) { Cat = sm; }
			internal void SetEstnr(string sm) { Estnr = sm; }
			internal void SetTargettype(string sm) { Targettype = sm; }
			internal void SetTargetval(string sm) { Targetval = sm; }
			internal void SetAlldev(string sm) { Alldev = sm; }
			internal void SetLoval(string sm) { Loval = sm; }
			internal void SetHival(string sm) { Hival = sm; }
		}

		public class IntRecLab : IntRecBase
		{
			internal string				Name;
			internal List<IntRecSmpl>	Smpls = new List<IntRecSmpl>();

			internal void SetName(string sm) { Name = sm; }
		}

		/// <summary>
		/// A sample's results pair each value with the name its manager's RsltName held when the
		/// value came.
		/// </summary>
		public class IntRecSmpl : IntRecBase
		{
			private IntRecMgr			_recmgr;
			internal string				Number;
			internal bool				Excluded;
			internal string				Remark;
			internal List<KeyValuePair<string, string>>	Rslts = new List<KeyValuePair<string, string>>();

			internal IntRecSmpl(IntRecMgr recmgr)
			{
				_recmgr = recmgr;
			}

			internal void SetNumber(string sm) { Number = sm; }
			internal void SetExcluded(string sm) { Excluded = sm == "true"; }
			internal void SetRemark(string sm) { Remark = sm; }
			internal void AddRslt(string sm) { Rslts.Add(new KeyValuePair<string, string>(_recmgr.RsltName, sm)); }
		}
	}
}
