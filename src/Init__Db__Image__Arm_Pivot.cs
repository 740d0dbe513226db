/*
 * Loads arm pivot data into the shared _Image.arm_Pivots grid: angles and x/y offsets or positions
 * for the right and left upper arm, lower arm, sleeve and hand. Init numbers the ids, maps each id
 * to a resource path, assigns column indices, allocates one entry per id and state, then calls
 * image.Progress_Start. After that, Progress is called repeatedly. In the read step it hands the
 * path for image.id to image.Progress_Database_Read. In the set step it converts a batch of rows
 * into the grid. Id_ must run before Path_ and the allocation, since both size arrays from the id
 * count.
 */
using UnityEngine;

public class Init__Db__Image__Arm_Pivot : MyBehaviour
{
	public Init__Database db;
	public Init__Db__Image image;

	/// <summary>
	/// Holds the resource path for each id, indexed by the values Id_ assigns, and is filled by
	/// Path_.
	/// </summary>
	private string[] paths;



	public _Path _path = new _Path();
	public class _Path
	{
		public readonly string standard = "Image/Database__Image__Arm_Pivot";
	}



	private _Column _column = new _Column();
	/// <summary>
	/// Holds column indices for one row, filled in by Column_; Progress_Set uses them to choose the
	/// cell that feeds each pivot field.
	/// </summary>
	private class _Column
	{
		public Init__Db__Image._Column_Head head_ = new Init__Db__Image._Column_Head();

		public _Arm_Pivot right = new _Arm_Pivot();
		public _Arm_Pivot left  = new _Arm_Pivot();
	}
	private class _Arm_Pivot
	{
		public Upper  upper  = new Upper ();
		public Lower  lower  = new Lower ();
		public Sleeve sleeve = new Sleeve();
		public Hand   hand   = new Hand  ();
		public class Upper
		{
			public Pivot  pivot  = new Pivot ();
			public Offset offset = new Offset();
			public class Pivot
			{
				public int angle;
			}
			public class Offset
			{
				public int x;
				public int y;
			}
		}
		public class Lower
		{
			public Pivot pivot = new Pivot();
			public class Pivot
			{
				public int angle;
				public Position position = new Position();
				public class Position
				{
					public int x;
					public int y;
				}
			}
		}
		public class Sleeve
		{
			public Pivot pivot = new Pivot();
			public class Pivot
			{
				public Position position = new Position();
				public class Position
				{
					public int x;
					public int y;
				}
			}
		}
		public class Hand
		{
			public Pivot pivot = new Pivot();
			public class Pivot
			{
				public Position position = new Position();
				public class Position
				{
					public int x;
					public int y;
				}
			}
		}
	}



	public void Init()
	{
		Id_();
		Path_();
		Column_();
		// The first dimension is the id and the second the state; every slot gets its object here,
		// before Progress_Set writes into its fields.
		_Image.arm_Pivots = new _Image.Arm_Pivots[
			_Image.arm_Pivot.id.number,
			    _Image.state.number
		];
		for (int i0 = 0; i0 < _Image.arm_Pivots.GetLength(0); ++i0)
		{
			for (int i1 = 0; i1 < _Image.arm_Pivots.GetLength(1); ++i1)
			{
				_Image.arm_Pivots[i0, i1] = new _Image.Arm_Pivots();
			}
		}
		image.Progress_Start();
	}
	private void Id_()
	{
		// Both Order calls share the counter i, which starts at -1; number comes last, and its
		// value sizes paths and the id dimension of arm_Pivots.
		int i = -1;
		Order(ref i, ref _Image.arm_Pivot.id.standard);
		Order(ref i, ref _Image.arm_Pivot.id.number);
		Set  (ref image.db_Number, _Image.arm_Pivot.id.number);
	}
	private void Path_()
	{
		paths = new string[_Image.arm_Pivot.id.number];
		Set(ref paths[_Image.arm_Pivot.id.standard], _path.standard);
	}
	private void Column_()
	{
		int i = -1;
		// Column_Head takes the leading columns on the same counter, so the arm columns follow it.
		// This sequence fixes which column each value comes from. The lower arm reads position x
		// and y before angle, unlike its field order.
		image.Column_Head(ref i, ref _column.head_);
		Order(ref i, ref _column.right.upper.pivot.angle);
		Order(ref i, ref _column.right.upper.offset.x);
		Order(ref i, ref _column.right.upper.offset.y);
		Order(ref i, ref _column.right.lower.pivot.position.x);
		Order(ref i, ref _column.right.lower.pivot.position.y);
		Order(ref i, ref _column.right.lower.pivot.angle);
		Order(ref i, ref _column.right.sleeve.pivot.position.x);
		Order(ref i, ref _column.right.sleeve.pivot.position.y);
		Order(ref i, ref _column.right.hand.pivot.position.x);
		Order(ref i, ref _column.right.hand.pivot.position.y);
		Order(ref i, ref _column.left.upper.pivot.angle);
		Order(ref i, ref _column.left.upper.offset.x);
		Order(ref i, ref _column.left.upper.offset.y);
		Order(ref i, ref _column.left.lower.pivot.position.x);
		Order(ref i, ref _column.left.lower.pivot.position.y);
		Order(ref i, ref _column.left.lower.pivot.angle);
		Order(ref i, ref _column.left.sleeve.pivot.position.x);
		Order(ref i, ref _column.left.sleeve.pivot.position.y);
		Order(ref i, ref _column.left.hand.pivot.position.x);
		Order(ref i, ref _column.left.hand.pivot.position.y);
	}
	public void Progress()
	{
		// There are two steps: read loads the file for image.id, and set copies its rows in
		// batches.
		if (image.progress_Step ==
			image._progress_Step.read)
		{
			image.Progress_Database_Read
			(paths[image.id], db._headline.image.arm_Pivot);
		} else if (
			image.progress_Step ==
			image._progress_Step.@set)
		{
			int progress = db.progress;
			// A batch covers per_Frame rows starting at db.progress and stops early when
			// Progress_Check_Length returns true. For example, progress 40 and per_Frame 10 handle
			// rows 40 to 49.
			int length = progress + db._progress.per_Frame;
			for    (int i = progress; i < length; ++i)
			{
				Progress_Set(i);
				if (image.Progress_Check_Length()) return;
			}
		}
	}
	private void Progress_Set(int Line)
	{
		// Line is both the database row and the state index, so the file must not have more rows
		// than _Image.state.number. float.TryParse writes 0 when a cell fails to parse, and the
		// failure is not reported.
		float.TryParse(db.db[Line][_column.right.upper.pivot.angle], out _Image.arm_Pivots[image.id, Line].right.upper.pivot.angle);
		db.Vector2_Set(ref _Image.arm_Pivots[image.id, Line].right.upper.offset, Line, _column.right.upper.offset.x, _column.right.upper.offset.y);
		db.Vector2_Set(ref _Image.arm_Pivots[image.id, Line].right.lower.pivot.position, Line, _column.right.lower.pivot.position.x, _column.right.lower.pivot.position.y);
		float.TryParse(db.db[Line][_column.right.lower.pivot.angle], out _Image.arm_Pivots[image.id, Line].right.lower.pivot.angle);
		db.Vector2_Set(ref _Image.arm_Pivots[image.id, Line].right.sleeve.pivot.position, Line, _column.right.sleeve.pivot.position.x, _column.right.sleeve.pivot.position.y);
		db.Vector2_Set(ref _Image.arm_Pivots[image.id, Line].right.hand.pivot.position, Line, _column.right.hand.pivot.position.x, _column.right.hand.pivot.position.y);
		float.TryParse(db.db[Line][_column.left.upper.pivot.angle], out _Image.arm_Pivots[image.id, Line].left.upper.pivot.angle);
		db.Vector2_Set(ref _Image.arm_Pivots[image.id, Line].left.upper.offset, Line, _column.left.upper.offset.x, _column.left.upper.offset.y);
		db.Vector2_Set(ref _Image.arm_Pivots[image.id, Line].left.lower.pivot.position, Line, _column.left.lower.pivot.position.x, _column.left.lower.pivot.position.y);
		float.TryParse(db.db[Line][_column.left.lower.pivot.angle], out _Image.arm_Pivots[image.id, Line].left.lower.pivot.angle);
		db.Vector2_Set(ref _Image.arm_Pivots[image.id, Line].left.sleeve.pivot.position, Line, _column.left.sleeve.pivot.position.x, _column.left.sleeve.pivot.position.y);
		db.Vector2_Set(ref _Image.arm_Pivots[image.id, Line].left.hand.pivot.position, Line, _column.left.hand.pivot.position.x, _column.left.hand.pivot.position.y);
	}
}
