using System.Collections.Generic;
using NM_QPDB_F3;

namespace NM_QPPORT_F3 {

	public unsafe partial class ExportShell
	{
		/// <summary>
		/// The ids of the current lot's properties, in the order its results are written.
		/// </summary>
		private List<long>					_kbProps;

		/// <summary>
		/// Keeps the database and opens the port file at the path szdir with version ver; the host
		/// uses 2.
		/// </summary>
		public int ini(DbQlpfCore* db, int ver, sbyte* szdir)
		{
			_db = db;
			_kb_lot = 0;
			_out = new PortOut();
			_out.ini(new string(szdir), ver);
			_out.open();
			return 0;
		}

		/// <summary>
		/// Writes the keys up to the first whose lot is 0. Consecutive keys of one lot share its
		/// header and properties; each key's lab follows with all its samples. Closes the file.
		/// </summary>
		public int run(KbLabHead* aLabs)
		{
			for (KbLabHead* key = aLabs; key->kb_lot != 0; ++key) {
				if (key->kb_lot != _kb_lot) {
					if (_kb_lot != 0) {
						_out.endLot();
					}
					_kb_lot = key->kb_lot;
					writeLot();
				}
				writeLab(key->kb_lab);
			}
			if (_kb_lot != 0) {
				_out.endLot();
			}
			_out.close();
			return 0;
		}

		private void writeLot()
		{
			LotRowSelect lot = new LotRowSelect(_db->getTblLot());
			lot.select(_kb_lot);
			lot.next();
			_out.startLot(lot.projid(), lot.itemname(), lot.lotname(), lot.projname(), lot.projnr(), lot.ab0811());
			lot.close();

			_kbProps = new List<long>();
			PropRowsSelect props = new PropRowsSelect(_db->getTblProps());
			props.select(_kb_lot);
			while (props.next()) {
				_out.writeProperty(props.name(), props.cat(), props.estnr(), props.targettype(), props.tv(), props.dev(), props.loval(), props.hival());
				_kbProps.Add(props.id());
			}
			props.close();

			_nProps = _kbProps.Count;
			_aTstrslts = new string[_nProps];
		}

		/// <summary>
		/// A sample's results go in property order; a property without a result stays blank.
		/// </summary>
		private void writeLab(long kbLab)
		{
			LabRowsSelect lab = new LabRowsSelect(_db->getTblLab());
			lab.select(kbLab);
			lab.next();
			_out.startLab(lab.name());
			lab.close();

			SmplRowsSelect smpls = new SmplRowsSelect(_db->getTblSamples());
			smpls.select(kbLab);
			while (smpls.next()) {
				Dictionary<long, string> rslts = smpls.results();
				for (int i = 0; i < _nProps; ++i) {
					string smVal;
					rslts.TryGetValue(_kbProps[i], out smVal);
					_aTstrslts[i] = smVal;
				}
				_out.writeSmpl(smpls.number(), smpls.excluded() ? "true" : "", smpls.remark(), _aTstrslts);
			}
			smpls.close();
			_out.endLab();
		}
	}
}
