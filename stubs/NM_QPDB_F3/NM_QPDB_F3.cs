// Stand-in for NM_QPDB_F3, the main program's database layer: native C++, not in this repo, whose
// objects the host hands to NM_QPPORT_F3 as pointers. This small replacement keeps a database's
// lots, properties, labs and samples in one SQLite file through Mono.Data.Sqlite, with only the
// members NM_QPPORT_F3 calls and the few a host needs to open a database file.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Mono.Data.Sqlite;

namespace NM_QPDB_F3
{
	/// <summary>
	/// The key of one lab's sample set: the lot's id and the lab's id.
	/// </summary>
	public struct KbLabHead
	{
		public long kb_lot;
		public long kb_lab;
	}

	/// <summary>
	/// The open SQLite connection, held in native memory through a GCHandle. Opening makes the
	/// tables when the file has none (the template database is an empty file).
	/// </summary>
	public unsafe struct SqliteShell
	{
		private const string SCHEMA =
			"CREATE TABLE IF NOT EXISTS lots (id INTEGER PRIMARY KEY, projid TEXT, itemname TEXT, lotname TEXT, projname TEXT, projnr TEXT, ab0811 TEXT);" +
			"CREATE TABLE IF NOT EXISTS props (id INTEGER PRIMARY KEY, lot INTEGER, name TEXT, cat TEXT, estnr TEXT, targettype TEXT, tv TEXT, dev TEXT, loval TEXT, hival TEXT);" +
			"CREATE TABLE IF NOT EXISTS labs (id INTEGER PRIMARY KEY, lot INTEGER, name TEXT);" +
			"CREATE TABLE IF NOT EXISTS samples (id INTEGER PRIMARY KEY, lab INTEGER, number TEXT, excluded INTEGER, remark TEXT);" +
			"CREATE TABLE IF NOT EXISTS results (sample INTEGER, prop INTEGER, value TEXT);";

		private IntPtr _conn;

		public static SqliteShell* open(string smPath)
		{
			SqliteConnection conn = new SqliteConnection("Data Source=" + smPath);
			conn.Open();
			SqliteShell* shell = (SqliteShell*)Marshal.AllocHGlobal(sizeof(SqliteShell));
			shell->_conn = GCHandle.ToIntPtr(GCHandle.Alloc(conn));
			shell->exec(SCHEMA);
			return shell;
		}

		public static void close(SqliteShell* shell)
		{
			GCHandle h = GCHandle.FromIntPtr(shell->_conn);
			((SqliteConnection)h.Target).Close();
			h.Free();
			Marshal.FreeHGlobal((IntPtr)shell);
		}

		/// <summary>
		/// Binds args to @p0, @p1, ... in order; a null or empty string is stored as NULL.
		/// </summary>
		private SqliteCommand command(string sql, object[] args)
		{
			SqliteCommand cmd = new SqliteCommand(sql, (SqliteConnection)GCHandle.FromIntPtr(_conn).Target);
			for (int i = 0; i < args.Length; ++i) {
				object arg = args[i] is string sm && sm.Length == 0 ? null : args[i];
				cmd.Parameters.AddWithValue("@p" + i, arg ?? DBNull.Value);
			}
			return cmd;
		}

		/// <summary>
		/// Runs a statement and returns the rowid of the last row it inserted.
		/// </summary>
		internal long exec(string sql, params object[] args)
		{
			using (SqliteCommand cmd = command(sql + ";SELECT last_insert_rowid();", args)) {
				return (long)cmd.ExecuteScalar();
			}
		}

		internal object scalar(string sql, params object[] args)
		{
			using (SqliteCommand cmd = command(sql, args)) {
				return cmd.ExecuteScalar();
			}
		}

		internal SqliteDataReader query(string sql, params object[] args)
		{
			return command(sql, args).ExecuteReader();
		}

		/// <summary>
		/// The id the first row of a query holds in its first column: 0 and kb set, or NOT_FOUND
		/// when there is no row.
		/// </summary>
		internal int find(long* kb, string sql, params object[] args)
		{
			object id = scalar(sql, args);
			if (id == null) {
				return DbQlpfCore.NOT_FOUND;
			}
			*kb = (long)id;
			return 0;
		}

		/// <summary>
		/// 0 when the table holds rows, NOT_FOUND when it is empty.
		/// </summary>
		internal int info(string table)
		{
			return (long)scalar("SELECT count(*) FROM " + table) > 0 ? 0 : DbQlpfCore.NOT_FOUND;
		}
	}

	/// <summary>
	/// A database: its shell and its four tables. Each table is a view on the same shell with the
	/// core's layout, so a table's pointer is the core's own address.
	/// </summary>
	public unsafe struct DbQlpfCore
	{
		/// <summary>
		/// What a lookup that finds nothing, or a table without rows, returns.
		/// </summary>
		public const int NOT_FOUND = -143;

		internal SqliteShell* _sqlite;

		public SqliteShell* getSqliteShell()
		{
			return _sqlite;
		}

		/// <summary>
		/// 0 when the database is open with all its tables.
		/// </summary>
		public int info()
		{
			long n = (long)_sqlite->scalar("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name IN ('lots', 'props', 'labs', 'samples', 'results')");
			return n == 5 ? 0 : -1;
		}

		public TblLot* getTblLot()
		{
			fixed (DbQlpfCore* p = &this) return (TblLot*)p;
		}

		public TblLab* getTblLab()
		{
			fixed (DbQlpfCore* p = &this) return (TblLab*)p;
		}

		public TblProps* getTblProps()
		{
			fixed (DbQlpfCore* p = &this) return (TblProps*)p;
		}

		public TblSamples* getTblSamples()
		{
			fixed (DbQlpfCore* p = &this) return (TblSamples*)p;
		}
	}

	/// <summary>
	/// The main program's database, opened on a file by the host.
	/// </summary>
	public unsafe struct DbQlpfMain
	{
		private DbQlpfCore _core;

		public static DbQlpfMain* open(string smPath)
		{
			DbQlpfMain* db = (DbQlpfMain*)Marshal.AllocHGlobal(sizeof(DbQlpfMain));
			db->_core._sqlite = SqliteShell.open(smPath);
			return db;
		}

		public static void close(DbQlpfMain* db)
		{
			SqliteShell.close(db->_core._sqlite);
			Marshal.FreeHGlobal((IntPtr)db);
		}
	}

	/// <summary>
	/// The import's view of a database, made in memory the caller allocated and bound by ini to
	/// the shell of the database it imports into.
	/// </summary>
	public unsafe struct DbQlpfImport
	{
		private DbQlpfCore _core;

		public void ini(SqliteShell* sqlite)
		{
			_core._sqlite = sqlite;
		}
	}

	public unsafe struct TblLot
	{
		internal SqliteShell* _sqlite;

		public int info()
		{
			return _sqlite->info("lots");
		}

		public int find(string lotname, string projid, string itemname, string projname, string projnr, string ab0811, long* kbLot)
		{
			return _sqlite->find(kbLot, "SELECT id FROM lots WHERE lotname IS @p0 AND projid IS @p1 AND itemname IS @p2 AND projname IS @p3 AND projnr IS @p4 AND ab0811 IS @p5",
								lotname, projid, itemname, projname, projnr, ab0811);
		}

		public long add(string lotname, string projid, string itemname, string projname, string projnr, string ab0811)
		{
			return _sqlite->exec("INSERT INTO lots (lotname, projid, itemname, projname, projnr, ab0811) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
								lotname, projid, itemname, projname, projnr, ab0811);
		}
	}

	public unsafe struct TblLab
	{
		internal SqliteShell* _sqlite;

		public int info()
		{
			return _sqlite->info("labs");
		}

		public int find(long kbLot, string name, long* kbLab)
		{
			return _sqlite->find(kbLab, "SELECT id FROM labs WHERE lot = @p0 AND name IS @p1", kbLot, name);
		}

		public long add(long kbLot, string name)
		{
			return _sqlite->exec("INSERT INTO labs (lot, name) VALUES (@p0, @p1)", kbLot, name);
		}
	}

	public unsafe struct TblProps
	{
		internal SqliteShell* _sqlite;

		public int info()
		{
			return _sqlite->info("props");
		}

		public int find(long kbLot, string name, long* kbProp)
		{
			return _sqlite->find(kbProp, "SELECT id FROM props WHERE lot = @p0 AND name IS @p1", kbLot, name);
		}

		public long add(long kbLot, string name, string cat, string estnr, string targettype, string tv, string dev, string loval, string hival)
		{
			return _sqlite->exec("INSERT INTO props (lot, name, cat, estnr, targettype, tv, dev, loval, hival) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
								kbLot, name, cat, estnr, targettype, tv, dev, loval, hival);
		}
	}

	public unsafe struct TblSamples
	{
		internal SqliteShell* _sqlite;

		public long add(long kbLab, string number, bool excluded, string remark)
		{
			return _sqlite->exec("INSERT INTO samples (lab, number, excluded, remark) VALUES (@p0, @p1, @p2, @p3)", kbLab, number, excluded ? 1 : 0, remark);
		}

		public void addResult(long kbSmpl, long kbProp, string value)
		{
			_sqlite->exec("INSERT INTO results (sample, prop, value) VALUES (@p0, @p1, @p2)", kbSmpl, kbProp, value);
		}
	}

	/// <summary>
	/// A cursor on the rows a select found: next moves to the following row, and the getters read
	/// the current one, a NULL as "".
	/// </summary>
	public unsafe class RowsSelect
	{
		protected SqliteShell*		_sqlite;
		private SqliteDataReader	_rd;

		protected int select(string sql, params object[] args)
		{
			close();
			_rd = _sqlite->query(sql, args);
			return 0;
		}

		public bool next()
		{
			return _rd.Read();
		}

		protected string get(int i)
		{
			return _rd.IsDBNull(i) ? "" : Convert.ToString(_rd.GetValue(i));
		}

		public long id()
		{
			return _rd.GetInt64(0);
		}

		public void close()
		{
			if (_rd != null) {
				_rd.Close();
				_rd = null;
			}
		}
	}

	public unsafe class LotRowSelect : RowsSelect
	{
		public LotRowSelect(TblLot* tbl)
		{
			_sqlite = tbl->_sqlite;
		}

		public int select(long kbLot)
		{
			return select("SELECT id, projid, itemname, lotname, projname, projnr, ab0811 FROM lots WHERE id = @p0", kbLot);
		}

		public string projid() { return get(1); }
		public string itemname() { return get(2); }
		public string lotname() { return get(3); }
		public string projname() { return get(4); }
		public string projnr() { return get(5); }
		public string ab0811() { return get(6); }
	}

	public class LotRowsSelect
	{
	}

	public class PropRowSelect
	{
	}

	/// <summary>
	/// A lot's properties, in the order they were added.
	/// </summary>
	public unsafe class PropRowsSelect : RowsSelect
	{
		public PropRowsSelect(TblProps* tbl)
		{
			_sqlite = tbl->_sqlite;
		}

		public int select(long kbLot)
		{
			return select("SELECT id, name, cat, estnr, targettype, tv, dev, loval, hival FROM props WHERE lot = @p0 ORDER BY id", kbLot);
		}

		public string name() { return get(1); }
		public string cat() { return get(2); }
		public string estnr() { return get(3); }
		public string targettype() { return get(4); }
		public string tv() { return get(5); }
		public string dev() { return get(6); }
		public string loval() { return get(7); }
		public string hival() { return get(8); }
	}

	public unsafe class LabRowsSelect : RowsSelect
	{
		public LabRowsSelect(TblLab* tbl)
		{
			_sqlite = tbl->_sqlite;
		}

		public int select(long kbLab)
		{
			return select("SELECT id, lot, name FROM labs WHERE id = @p0", kbLab);
		}

		/// <summary>
		/// Every lab of the database, by lot.
		/// </summary>
		public int selectAll()
		{
			return select("SELECT id, lot, name FROM labs ORDER BY lot, id");
		}

		public long lot() { return long.Parse(get(1)); }
		public string name() { return get(2); }
	}

	/// <summary>
	/// A lab's samples, in the order they were added.
	/// </summary>
	public unsafe class SmplRowsSelect : RowsSelect
	{
		public SmplRowsSelect(TblSamples* tbl)
		{
			_sqlite = tbl->_sqlite;
		}

		public int select(long kbLab)
		{
			return select("SELECT id, number, excluded, remark FROM samples WHERE lab = @p0 ORDER BY id", kbLab);
		}

		public string number() { return get(1); }
		public bool excluded() { return get(2) == "1"; }
		public string remark() { return get(3); }

		/// <summary>
		/// The current sample's results, by property id.
		/// </summary>
		public Dictionary<long, string> results()
		{
			Dictionary<long, string> rslts = new Dictionary<long, string>();
			using (SqliteDataReader rd = _sqlite->query("SELECT prop, value FROM results WHERE sample = @p0", id())) {
				while (rd.Read()) {
					rslts[rd.GetInt64(0)] = Convert.ToString(rd.GetValue(1));
				}
			}
			return rslts;
		}
	}
}
