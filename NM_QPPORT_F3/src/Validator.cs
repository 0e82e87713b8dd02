/*
 * Holds an optional list of home-lab names, plus helper classes that pair a ValBase with a lot or
 * property row selection. The name arrays start as null until a setter is called.
 */
using NM_QPDB_F3;

public class ValBase
{
	private string[] homeLabNames;

	public ValBase()
	{
		homeLabNames = null;
	}

	/// <summary>
	/// Keeps the caller's array itself rather than a copy, so later changes to its elements are
	/// visible here, and passing null clears the setting.
	/// </summary>
	public void SetHomeLabNames(string[] aszHomeLabNames)
	{
		homeLabNames = aszHomeLabNames;
	}

	public class HomeLabs
	{
		private string[] names;

		public HomeLabs()
		{
			names = null;
		}

		public void SetNames(string[] names)
		{
			this.names = names;
		}
	}
}

public class Validator : ValBase
{
	public class ValLotDetail
	{
		private LotRowsSelect imp;
		private ValBase valBase;

		public ValLotDetail(ValBase @base, LotRowsSelect imp)
		{
			this.imp = imp;
			this.valBase = @base;
		}
	}

	public class ValPropDetail
	{
		private PropRowsSelect imp;
		private ValBase valBase;

		public ValPropDetail(ValBase @base, PropRowsSelect imp)
		{
			this.imp = imp;
			this.valBase = @base;
		}
	}
}
