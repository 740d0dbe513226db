/*
 * Loads arm sprite column groups for the right and left upper arm, lower arm and sleeve from a
 * database file into the shared _Image.arm_Sprites grid. It follows the same cycle as the pivot
 * loader: Init numbers the ids, maps them to resource paths, assigns columns and allocates one
 * entry per id and state before calling image.Progress_Start. Progress then either reads the file
 * for image.id or fills rows in per-frame batches.
 */
using UnityEngine;

public class Init__Db__Image__Arm_Sprite : MyBehaviour
{
	public Init__Database db;
	public Init__Db__Image image;

	private string[] paths;



	public _Path _path = new _Path();
	public class _Path
	{
		public readonly string standard = "Image/Database__Image__Arm_Sprite";
	}



	private _Column _column = new _Column();
	private class _Column
	{
		public Init__Db__Image._Column_Head head_ = new Init__Db__Image._Column_Head();

		public _Arm_Sprite right = new _Arm_Sprite();
		public _Arm_Sprite left  = new _Arm_Sprite();
	}
	private class _Arm_Sprite
	{
		/// <summary>
		/// uppers and lowers are jagged column arrays handled by Column_Spritess and Sprite_Sets;
		/// sleeve is a flat array handled by Column_Sprites and Sprite_Set.
		/// </summary>
		public int[][] uppers;
		public int[][] lowers;
		public int[]     sleeve;
	}



	public void Init()
	{
		Id_();
		Path_();
		Column_();
		_Image.arm_Sprites = new _Image.Arm_Sprites[
			_Image.arm_Sprite.id.number,
			   _Image.state.number
		];
		for (int i0 = 0; i0 < _Image.arm_Sprites.GetLength(0); ++i0)
		{
			for (int i1 = 0; i1 < _Image.arm_Sprites.GetLength(1); ++i1)
			{
				_Image.arm_Sprites[i0, i1] = new _Image.Arm_Sprites();
			}
		}
		image.Progress_Start();
	}
	private void Id_()
	{
		int i = -1;
		Order(ref i, ref _Image.arm_Sprite.id.standard);
		Order(ref i, ref _Image.arm_Sprite.id.number);
		Set  (ref image.db_Number, _Image.arm_Sprite.id.number);
	}
	private void Path_()
	{
		paths = new string[_Image.arm_Sprite.id.number];
		Set(ref paths[_Image.arm_Sprite.id.standard], _path.standard);
	}
	private void Column_()
	{
		// All column calls share counter i after the head columns, so their order sets where each
		// group lies in a row: the right arm comes first, then the left.
		int i = -1;
		image.Column_Head    (ref i, ref _column.head_);
		image.Column_Spritess(ref i, ref _column.right.uppers,  0);
		image.Column_Spritess(ref i, ref _column.right.lowers,  0);
		image.Column_Sprites (ref i, ref _column.right.sleeve);
		image.Column_Spritess(ref i, ref _column.left. uppers,  0);
		image.Column_Spritess(ref i, ref _column.left. lowers,  0);
		image.Column_Sprites (ref i, ref _column.left. sleeve);
	}
	public void Progress()
	{
		if (image.progress_Step ==
			image._progress_Step.read)
		{
			image.Progress_Database_Read
			(paths[image.id], db._headline.image.arm_Sprite);
		} else if (
			image.progress_Step ==
			image._progress_Step.@set)
		{
			int progress = db.progress;
			int length = progress + db._progress.per_Frame;
			// Handles up to per_Frame rows from db.progress per call, stopping as soon as
			// Progress_Check_Length returns true.
			for    (int i = progress; i < length; ++i)
			{
				Progress_Set(i);
				if (image.Progress_Check_Length()) return;
			}
		}
	}
	private void Progress_Set(int Line)
	{
		// Line indexes both the row and the state slot, so the row count must stay within
		// _Image.state.number.
		image.Sprite_Sets(ref _Image.arm_Sprites[image.id, Line].right.uppers, Line, _column.right.uppers);
		image.Sprite_Sets(ref _Image.arm_Sprites[image.id, Line].right.lowers, Line, _column.right.lowers);
		image.Sprite_Set (ref _Image.arm_Sprites[image.id, Line].right.sleeve, Line, _column.right.sleeve);
		image.Sprite_Sets(ref _Image.arm_Sprites[image.id, Line].left .uppers, Line, _column.left. uppers);
		image.Sprite_Sets(ref _Image.arm_Sprites[image.id, Line].left .lowers, Line, _column.left. lowers);
		image.Sprite_Set (ref _Image.arm_Sprites[image.id, Line].left .sleeve, Line, _column.left. sleeve);
	}
}
