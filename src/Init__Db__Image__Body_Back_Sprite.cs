/*
 * Loads back-layer body sprites into _Image.body_Back_Sprites, one entry per id and state;
 * neckerchief, cape, oxygen tank and kimono bowknot each have their own file. Init numbers the
 * four ids and the three depth levels, maps each id to its path and assigns columns before
 * allocating. Progress then reads the file chosen by image.id and fills rows in per-frame batches,
 * turning each row's depth text into one of the depth values.
 */
using UnityEngine;

public class Init__Db__Image__Body_Back_Sprite : MyBehaviour
{
	public Init__Database db;
	public Init__Db__Image image;

	private string[] paths;



	public _Path _path = new _Path();
	public class _Path
	{
		public readonly string neckerchief  = "Image/Database__Image__Body_Back_Sprite__Neckerchief";
		public readonly string cape         = "Image/Database__Image__Body_Back_Sprite__Cape";
		public readonly string oxygen_Tank  = "Image/Database__Image__Body_Back_Sprite__Oxygen_Tank";
		public readonly string kimono_Bowknot  = "Image/Database__Image__Body_Back_Sprite__Kimono_Bowknot";
	}



	private _Column _column = new _Column();
	private class _Column
	{
		public Init__Db__Image._Column_Head head_    = new Init__Db__Image._Column_Head();

		public int[] sprite;
		public int   depth;
	}



	public void Init()
	{
		Id_();
		// Depth_ must run before any Progress_Set call, because rows are matched against the depth
		// values it assigns.
		Depth_();
		Path_();
		Column_();
		_Image.body_Back_Sprites = new _Image.Body_Back_Sprites[
			_Image.body_Back_Sprite.id.number,
			      _Image.state.number
		];
		for (int i0 = 0; i0 < _Image.body_Back_Sprites.GetLength(0); ++i0)
		{
			for (int i1 = 0; i1 < _Image.body_Back_Sprites.GetLength(1); ++i1)
			{
				_Image.body_Back_Sprites[i0, i1] = new _Image.Body_Back_Sprites();
			}
		}
		image.Progress_Start();
	}
	private void Id_()
	{
		int i = -1;
		Order(ref i, ref _Image.body_Back_Sprite.id.neckerchief);
		Order(ref i, ref _Image.body_Back_Sprite.id.cape);
		Order(ref i, ref _Image.body_Back_Sprite.id.oxygen_Tank);
		Order(ref i, ref _Image.body_Back_Sprite.id.kimono_Bowknot);
		Order(ref i, ref _Image.body_Back_Sprite.id.number);
		Set  (ref image.db_Number, _Image.body_Back_Sprite.id.number);
	}
	private void Depth_()
	{
		int i = -1;
		Order(ref i, ref _Sprite._body_Back.depth.back);
		Order(ref i, ref _Sprite._body_Back.depth.middle);
		Order(ref i, ref _Sprite._body_Back.depth.front);
	}
	private void Path_()
	{
		// Each of the four ids gets its path here. An id added in Id_ without a matching line here
		// leaves its path null.
		paths = new string[_Image.body_Back_Sprite.id.number];
		Set(ref paths[_Image.body_Back_Sprite.id.neckerchief], _path.neckerchief);
		Set(ref paths[_Image.body_Back_Sprite.id.cape],        _path.cape);
		Set(ref paths[_Image.body_Back_Sprite.id.oxygen_Tank], _path.oxygen_Tank);
		Set(ref paths[_Image.body_Back_Sprite.id.kimono_Bowknot], _path.kimono_Bowknot);
	}
	private void Column_()
	{
		int i = -1;
		image.Column_Head  (ref i, ref _column.head_);
		image.Column_Sprites(ref i, ref _column.sprite);
		// The single depth column sits directly after the sprite columns, on the same counter.
		Order(ref i, ref _column.depth);
	}
	public void Progress()
	{
		if (image.progress_Step ==
			image._progress_Step.read)
		{
			image.Progress_Database_Read (paths[image.id],
			       db._headline.image.body_Back_Sprite);
		} else if (
			image.progress_Step ==
			image._progress_Step.@set)
		{
			// Rows from db.progress up to per_Frame further are handled per call, ending early
			// once Progress_Check_Length returns true.
			int progress = db.progress;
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
		image.Sprite_Set(ref _Image.body_Back_Sprites[image.id, Line].sprite, Line, _column.sprite);
		// Matching is exact and case-sensitive: only Back, Middle or Front set a depth. Any other
		// text leaves the entry's depth as it was.
		if (db.db[Line][_column.depth] == "Back")  Set(ref _Image.body_Back_Sprites[image.id, Line].depth, _Sprite._body_Back.depth.back);
		else if (db.db[Line][_column.depth] == "Middle") Set(ref _Image.body_Back_Sprites[image.id, Line].depth, _Sprite._body_Back.depth.middle);
		else if (db.db[Line][_column.depth] == "Front")  Set(ref _Image.body_Back_Sprites[image.id, Line].depth, _Sprite._body_Back.depth.front);
	}
}
