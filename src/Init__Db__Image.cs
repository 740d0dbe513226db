using UnityEngine;

/// <summary>
/// Reads the image databases one table after another (arm pivots, arm sprites, body-back sprites,
/// body-lower sprites), each variant's file in turn, a few rows a frame. The loaders share the
/// step, the variant id and the column helpers kept here.
/// </summary>
public class Init__Db__Image : MyBehaviour
{
	public Init__Database db;

	public Init__Db__Image__Arm_Pivot         arm_Pivot;
	public Init__Db__Image__Arm_Sprite        arm_Sprite;
	public Init__Db__Image__Body_Back_Sprite  body_Back_Sprite;
	public Init__Db__Image__Body_Lower_Sprite body_Lower_Sprite;

	// Variants of the current table, set by its loader.
	public int db_Number;
	// The current variant: which of the table's files is read.
	public int id;
	public int progress_Step;
	// True once the last table is read.
	public bool is_Done;

	// The table being read, one of _table's ids.
	private int table;



	public _Progress_Step _progress_Step = new _Progress_Step();
	public class _Progress_Step
	{
		public int read = 0;
		public int @set = 1;
	}



	private _Table _table = new _Table();
	private class _Table
	{
		// The reading order.
		public int arm_Pivot         = 0;
		public int arm_Sprite        = 1;
		public int body_Back_Sprite  = 2;
		public int body_Lower_Sprite = 3;
		public int number            = 4;
	}



	/// <summary>
	/// The row's name column (the image state's name), which no loader reads.
	/// </summary>
	public class _Column_Head
	{
		public int name;
	}



	// The nine columns of a sprite record, in Player__Image__Export's order.
	private _Column_Sprite _column_Sprite = new _Column_Sprite();
	private class _Column_Sprite
	{
		public int active  = 0;
		public int name    = 1;
		public int width   = 2;
		public int height  = 3;
		public int pivot_X = 4;
		public int pivot_Y = 5;
		public int scale_X = 6;
		public int scale_Y = 7;
		public int angle   = 8;
		public int number  = 9;
	}
	// A record per depth side: _Image._depth.back, .front.
	private const int depth_Number = 2;



	public void Init()
	{
		False(ref is_Done);
		Set(ref table, _table.arm_Pivot);
		Table_Init();
	}
	private void Table_Init()
	{
		if      (table == _table.arm_Pivot)         arm_Pivot.Init();
		else if (table == _table.arm_Sprite)        arm_Sprite.Init();
		else if (table == _table.body_Back_Sprite)  body_Back_Sprite.Init();
		else if (table == _table.body_Lower_Sprite) body_Lower_Sprite.Init();
	}
	public void Progress()
	{
		if (is_Done) return;
		if      (table == _table.arm_Pivot)         arm_Pivot.Progress();
		else if (table == _table.arm_Sprite)        arm_Sprite.Progress();
		else if (table == _table.body_Back_Sprite)  body_Back_Sprite.Progress();
		else if (table == _table.body_Lower_Sprite) body_Lower_Sprite.Progress();
	}
	/// <summary>
	/// Called by a loader's Init, once its variant count is set.
	/// </summary>
	public void Progress_Start()
	{
		Zero(ref id);
		Set (ref progress_Step, _progress_Step.read);
	}
	public void Progress_Database_Read(string Path, int Headline)
	{
		db.Read(Path, Headline);
		Set(ref progress_Step, _progress_Step.@set);
	}
	/// <summary>
	/// Called after each row is set. Past the last row the next variant's file is read, past the
	/// last variant the next table starts, past the last table the databases are done. Returns
	/// true at the end of a file: the frame's batch ends there.
	/// </summary>
	public bool Progress_Check_Length()
	{
		++db.progress;
		if (db.progress < db.db.Length) return false;

		++id;
		if (id < db_Number)
		{
			Set(ref progress_Step, _progress_Step.read);
			return true;
		}
		++table;
		if (table < _table.number) Table_Init();
		else                       True(ref is_Done);
		return true;
	}



	public void Column_Head(ref int i, ref _Column_Head Head)
	{
		Order(ref i, ref Head.name);
	}
	public void Column_Sprites(ref int i, ref int[] Columns)
	{
		Columns = new int[_column_Sprite.number];
		Orders(ref i, ref Columns);
	}
	public void Column_Spritess(ref int i, ref int[][] Columns, int Skip)
	{
		Columns = new int[depth_Number][];
		for (int d = 0; d < Columns.Length; ++d)
		{
			// Skip columns lie between one record and the next.
			if (d > 0) i += Skip;
			Column_Sprites(ref i, ref Columns[d]);
		}
	}
	public void Sprite_Set(ref _Image.Sprite Record, int Line, int[] Columns)
	{
		if (Record == null) Record = new _Image.Sprite();
		Record.active = db.db[Line][Columns[_column_Sprite.active]] == str_Hash;
		Set(ref Record.name,   db.db[Line][Columns[_column_Sprite.name]]);
		Set(ref Record.width,  db.Float(Line, Columns[_column_Sprite.width]));
		Set(ref Record.height, db.Float(Line, Columns[_column_Sprite.height]));
		db.Vector2_Set(ref Record.pivot, Line, Columns[_column_Sprite.pivot_X], Columns[_column_Sprite.pivot_Y]);
		db.Vector2_Set(ref Record.scale, Line, Columns[_column_Sprite.scale_X], Columns[_column_Sprite.scale_Y]);
		Set(ref Record.angle,  db.Float(Line, Columns[_column_Sprite.angle]));
	}
	public void Sprite_Sets(ref _Image.Sprite[] Records, int Line, int[][] Columns)
	{
		if (Records == null) Records = new _Image.Sprite[Columns.Length];
		for (int d = 0; d < Columns.Length; ++d)
		{
			Sprite_Set(ref Records[d], Line, Columns[d]);
		}
	}
}
