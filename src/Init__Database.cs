using System.Globalization;
using UnityEngine;

/// <summary>
/// The text databases of the game: the file being read, split into rows of tab-separated cells,
/// and the row the loaders have reached in it.
/// </summary>
public class Init__Database : MyBehaviour
{
	// Rows of the current file, headline rows left out: db[row][column].
	public string[][] db;
	// The next row to set.
	public int progress;



	public _Progress _progress = new _Progress();
	public class _Progress
	{
		// Rows set a frame, so loading never stalls a frame.
		public int per_Frame = 10;
	}



	public _Headline _headline = new _Headline();
	public class _Headline
	{
		public Image image = new Image();
		// How many headline rows (column names) each file opens with.
		public class Image
		{
			public int arm_Pivot         = 1;
			public int arm_Sprite        = 1;
			public int body_Back_Sprite  = 1;
			public int body_Lower_Sprite = 1;
		}
	}



	public void Read(string Path, int Headline)
	{
		string[] lines = Resources.Load<TextAsset>(Path).text.Split(str_Newline);
		int length = lines.Length;
		// The newline that ends the last row leaves an empty line behind it.
		while (length > Headline && lines[length - 1].Trim('\r') == string.Empty) --length;
		db = new string[length - Headline][];
		for (int i = 0; i < db.Length; ++i)
		{
			db[i] = lines[Headline + i].Trim('\r').Split(str_Tab);
		}
		Zero(ref progress);
	}
	public void Vector2_Set(ref Vector2 Value, int Line, int Column_X, int Column_Y)
	{
		Set(ref Value.x, Float(Line, Column_X));
		Set(ref Value.y, Float(Line, Column_Y));
	}
	/// <summary>
	/// "Back" and "Front" give the depth sides; any other word leaves the depth as it was.
	/// </summary>
	public void Depth_Set(ref int Depth, int Line, int Column)
	{
		if      (db[Line][Column] == "Back")  Set(ref Depth, _Image._depth.back);
		else if (db[Line][Column] == "Front") Set(ref Depth, _Image._depth.front);
	}
	public float Float(int Line, int Column)
	{
		return float.Parse(db[Line][Column], CultureInfo.InvariantCulture);
	}
}
