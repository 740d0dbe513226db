/*
 * Loads lower-body sprites into _Image.body_Lower_Sprites for thirteen outfit kinds, each with its
 * own database file. Init numbers the ids, maps each one to its path, assigns the head, sprite and
 * depth columns, and allocates one entry per id and state before calling image.Progress_Start.
 * Progress then either reads the file for image.id or converts rows from db.progress onward, a
 * per-frame batch at a time. Each row's sprite columns and depth go into the slot for that row's
 * state index.
 */
using UnityEngine;

public class Init__Db__Image__Body_Lower_Sprite : MyBehaviour
{
	public Init__Database db;
	public Init__Db__Image image;

	/// <summary>
	/// Indexed by id; Path_ sizes it from id.number, so Id_ must run first.
	/// </summary>
	private string[] paths;



	public _Path _path = new _Path();
	public class _Path
	{
		public readonly string standard      = "Image/Database__Image__Body_Lower_Sprite__Standard";
		public readonly string skirt         = "Image/Database__Image__Body_Lower_Sprite__Skirt";
		public readonly string dress_Short   = "Image/Database__Image__Body_Lower_Sprite__Dress_Short";
		public readonly string dress_Middle  = "Image/Database__Image__Body_Lower_Sprite__Dress_Middle";
		public readonly string dress_Long    = "Image/Database__Image__Body_Lower_Sprite__Dress_Long";
		public readonly string robe_Long     = "Image/Database__Image__Body_Lower_Sprite__Robe_Long";
		public readonly string coat          = "Image/Database__Image__Body_Lower_Sprite__Coat";
		public readonly string gown_Short    = "Image/Database__Image__Body_Lower_Sprite__Gown_Short";
		public readonly string gown_Middle   = "Image/Database__Image__Body_Lower_Sprite__Gown_Middle";
		public readonly string leaf          = "Image/Database__Image__Body_Lower_Sprite__Leaf";
		public readonly string hide_Standard = "Image/Database__Image__Body_Lower_Sprite__Hide_Standard";
		public readonly string hide_Speckle  = "Image/Database__Image__Body_Lower_Sprite__Hide_Speckle";
		public readonly string skeleton      = "Image/Database__Image__Body_Lower_Sprite__Skeleton";
	}



	private _Column _column = new _Column();
	private class _Column
	{
		public Init__Db__Image._Column_Head head_ = new Init__Db__Image._Column_Head();
		public int[] sprite;
		public int   depth;
	}



	public void Init()
	{
		Id_();
		Path_();
		Column_();
		_Image.body_Lower_Sprites = new _Image.Body_Lower_Sprites[
			_Image.body_Lower_Sprite.id.number,
			      _Image.state.number
		];
		for (int i0 = 0; i0 < _Image.body_Lower_Sprites.GetLength(0); ++i0)
		{
			for (int i1 = 0; i1 < _Image.body_Lower_Sprites.GetLength(1); ++i1)
			{
				_Image.body_Lower_Sprites[i0, i1] = new _Image.Body_Lower_Sprites();
			}
		}
		image.Progress_Start();
	}
	private void Id_()
	{
		// All fourteen calls share counter i. number comes last: it sizes paths and the id
		// dimension of the grid and becomes image.db_Number. A new kind therefore goes before
		// number and also needs a _Path string and a line in Path_.
		int i = -1;
		Order(ref i, ref _Image.body_Lower_Sprite.id.standard);
		Order(ref i, ref _Image.body_Lower_Sprite.id.skirt);
		Order(ref i, ref _Image.body_Lower_Sprite.id.dress._short);
		Order(ref i, ref _Image.body_Lower_Sprite.id.dress.middle);
		Order(ref i, ref _Image.body_Lower_Sprite.id.dress._long);
		Order(ref i, ref _Image.body_Lower_Sprite.id.robe._long);
		Order(ref i, ref _Image.body_Lower_Sprite.id.coat);
		Order(ref i, ref _Image.body_Lower_Sprite.id.gown._short);
		Order(ref i, ref _Image.body_Lower_Sprite.id.gown.middle);
		Order(ref i, ref _Image.body_Lower_Sprite.id.leaf);
		Order(ref i, ref _Image.body_Lower_Sprite.id.hide.standard);
		Order(ref i, ref _Image.body_Lower_Sprite.id.hide.speckle);
		Order(ref i, ref _Image.body_Lower_Sprite.id.skeleton);
		Order(ref i, ref _Image.body_Lower_Sprite.id.number);
		Set  (ref image.db_Number, _Image.body_Lower_Sprite.id.number);
	}
	private void Path_()
	{
		// Every one of the thirteen ids gets its path here.
		paths = new string[_Image.body_Lower_Sprite.id.number];
		Set(ref paths[_Image.body_Lower_Sprite.id.standard],      _path.standard);
		Set(ref paths[_Image.body_Lower_Sprite.id.skirt],         _path.skirt);
		Set(ref paths[_Image.body_Lower_Sprite.id.dress._short],  _path.dress_Short);
		Set(ref paths[_Image.body_Lower_Sprite.id.dress.middle],  _path.dress_Middle);
		Set(ref paths[_Image.body_Lower_Sprite.id.dress._long],   _path.dress_Long);
		Set(ref paths[_Image.body_Lower_Sprite.id.robe._long],    _path.robe_Long);
		Set(ref paths[_Image.body_Lower_Sprite.id.coat],          _path.coat);
		Set(ref paths[_Image.body_Lower_Sprite.id.gown._short],   _path.gown_Short);
		Set(ref paths[_Image.body_Lower_Sprite.id.gown.middle],   _path.gown_Middle);
		Set(ref paths[_Image.body_Lower_Sprite.id.leaf],          _path.leaf);
		Set(ref paths[_Image.body_Lower_Sprite.id.hide.standard], _path.hide_Standard);
		Set(ref paths[_Image.body_Lower_Sprite.id.hide.speckle],  _path.hide_Speckle);
		Set(ref paths[_Image.body_Lower_Sprite.id.skeleton],      _path.skeleton);
	}
	private void Column_()
	{
		// Head columns come first, then the sprite group, then one depth column; Progress_Set
		// reads cells at these indices.
		int i = -1;
		image.Column_Head    (ref i, ref _column.head_);
		image.Column_Sprites (ref i, ref _column.sprite);
		Order(ref i, ref _column.depth);
	}
	public void Progress()
	{
		if (image.progress_Step ==
			image._progress_Step.read)
		{
			image.Progress_Database_Read  (paths[image.id],
				 db._headline.image.body_Lower_Sprite);
		} else if (
			image.progress_Step ==
			image._progress_Step.@set)
		{
			int progress = db.progress;
			// For example, db.progress 100 with per_Frame 20 handles rows 100 to 119, unless
			// Progress_Check_Length returns true sooner.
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
		// Line doubles as the state index, so the file must not have more rows than
		// _Image.state.number. The depth text is handed to db.Depth_Set here, unlike the string
		// matching in the back sprite loader.
		image.Sprite_Set(ref _Image.body_Lower_Sprites[image.id, Line].sprite, Line, _column.sprite);
		db.Depth_Set(ref _Image.body_Lower_Sprites[image.id, Line].depth, Line, _column.depth);
	}
}
