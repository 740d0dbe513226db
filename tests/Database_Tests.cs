/*
 * Checks that the boot fills the _Image tables from the tab-separated image database files: arm
 * pivots, arm sprites, and the body back and body lower variants. Each table is compared with the
 * file's own cells for a sample of states. Load runs a fresh scene frame by frame. After each
 * frame it records which file the Init__Database buffer holds and how many rows were set. From
 * that record, tests check the read order, the per-frame row cap and that gameplay starts only
 * once the last row is in. Set_Rows puts crafted depth words into a loaded buffer to check that
 * unknown words leave a depth untouched.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Issue 4: the image databases that the boot reads, checked against the files' own cells.
/// </summary>
public class Database_Tests
{
	/// <summary>
	/// Variant names follow the id order, so a name's index matches the variant id used in the
	/// tables.
	/// </summary>
	static readonly string[] backs  = { "Neckerchief", "Cape", "Oxygen_Tank", "Kimono_Bowknot" };
	static readonly string[] lowers = { "Standard", "Skirt", "Dress_Short", "Dress_Middle", "Dress_Long", "Robe_Long",
		"Coat", "Gown_Short", "Gown_Middle", "Leaf", "Hide_Standard", "Hide_Speckle", "Skeleton" };

	// The files in the order the loaders read them.
	static string[] Files()
	{
		return new[] { "Arm_Pivot", "Arm_Sprite" }
			.Concat(backs.Select(b => "Body_Back_Sprite__" + b))
			.Concat(lowers.Select(l => "Body_Lower_Sprite__" + l))
			.Select(n => "Database__Image__" + n).ToArray();
	}

	// The data rows of a file, its headline row left out.
	static string[][] Rows(string name)
	{
		string path = Path.Combine(AppContext.BaseDirectory, "Resources", "Image", name + ".txt");
		// Blank lines, such as a trailing empty line, are dropped so the row count equals the
		// state count.
		return File.ReadAllLines(path).Skip(1).Where(l => l != "").Select(l => l.Split('\t')).ToArray();
	}

	static float F(string cell) => float.Parse(cell, CultureInfo.InvariantCulture);

	// A few image states, with the name their row must carry.
	static (int state, string name)[] States() => new[]
	{
		(_Image.state.idle.standard.standard,      "idle_standard"),
		(_Image.state.walk.back.umberlla[2],       "walk_back_umberlla_3"),
		(_Image.state.walk.front.standard[5],      "walk_front_standard_6"),
		(_Image.state.climb.move[0],               "climb_move_1"),
		(_Image.state.climb.blow_Bubble.move[3],   "climb_blow_Bubble_move_4"),
	};

	/// <summary>
	/// Nine cells from column c: the "#" active mark, the name, then width, height, pivot, scale
	/// and angle.
	/// </summary>
	static void Sprite_Equal(string[] row, int c, _Image.Sprite s)
	{
		Assert.Equal(row[c] == "#", s.active);
		Assert.Equal(row[c + 1], s.name);
		Assert.Equal(new[] { F(row[c + 2]), F(row[c + 3]), F(row[c + 4]), F(row[c + 5]), F(row[c + 6]), F(row[c + 7]), F(row[c + 8]) },
		             new[] { s.width, s.height, s.pivot.x, s.pivot.y, s.scale.x, s.scale.y, s.angle });
	}

	[Fact]
	public void Arm_Pivot_rows_fill_the_standard_variant()
	{
		// The scene is booted only so that the static _Image tables get filled.
		Boot.Scene();
		string[][] rows = Rows("Database__Image__Arm_Pivot");
		// One data row per image state, so row s describes state s.
		Assert.Equal(_Image.state.number, rows.Length);
		foreach (var (s, name) in States())
		{
			// Each sampled state's row must carry its expected name, which ties the state index to
			// the file row.
			Assert.Equal(name, rows[s][0]);
			var p = _Image.arm_Pivots[_Image.arm_Pivot.id.standard, s];
			var got = new List<float>();
			foreach (var a in new[] { p.right, p.left })
			{
				got.AddRange(new[] { a.upper.pivot.angle, a.upper.offset.x, a.upper.offset.y,
					a.lower.pivot.position.x, a.lower.pivot.position.y, a.lower.pivot.angle,
					a.sleeve.pivot.position.x, a.sleeve.pivot.position.y, a.hand.pivot.position.x, a.hand.pivot.position.y });
			}
			Assert.Equal(rows[s].Skip(1).Select(F), got);
		}
	}

	[Fact]
	public void Arm_Sprite_rows_fill_uppers_lowers_and_sleeves()
	{
		Boot.Scene();
		string[][] rows = Rows("Database__Image__Arm_Sprite");
		foreach (var (s, name) in States())
		{
			Assert.Equal(name, rows[s][0]);
			var a = _Image.arm_Sprites[_Image.arm_Sprite.id.standard, s];
			var records = new List<_Image.Sprite>();
			foreach (var arm in new[] { a.right, a.left })
			{
				records.AddRange(new[] { arm.uppers[_Image._depth.back], arm.uppers[_Image._depth.front],
					arm.lowers[_Image._depth.back], arm.lowers[_Image._depth.front], arm.sleeve });
			}
			// 91 cells are the name column plus ten sprites of nine cells each.
			Assert.Equal(91, rows[s].Length);
			// Sprite k starts at column 1 + 9k; for example, the left sleeve, k = 9, starts at
			// column 82.
			for (int k = 0; k < records.Count; k++) Sprite_Equal(rows[s], 1 + 9 * k, records[k]);
		}
	}

	[Fact]
	public void Body_Back_files_fill_their_variants_with_depth_words()
	{
		Boot.Scene();
		var depth = _Sprite._body_Back.depth;
		var depths = new Dictionary<string, int> { ["Back"] = depth.back, ["Middle"] = depth.middle, ["Front"] = depth.front };
		// The three depth values must differ, or a wrongly mapped word could still pass.
		Assert.Equal(3, depths.Values.Distinct().Count());
		var id = _Image.body_Back_Sprite.id;
		int[] ids = { id.neckerchief, id.cape, id.oxygen_Tank, id.kimono_Bowknot };
		for (int v = 0; v < backs.Length; v++)
		{
			string[][] rows = Rows("Database__Image__Body_Back_Sprite__" + backs[v]);
			foreach (var (s, name) in States())
			{
				var cell = _Image.body_Back_Sprites[ids[v], s];
				Sprite_Equal(rows[s], 1, cell.sprite);
				// Column 10, just after the nine sprite cells, holds the depth word.
				Assert.Equal(depths[rows[s][10]], cell.depth);
			}
		}
	}

	[Fact]
	public void Body_Lower_files_fill_their_variants_with_depths()
	{
		Boot.Scene();
		var depths = new Dictionary<string, int> { ["Back"] = _Image._depth.back, ["Front"] = _Image._depth.front };
		// There is one id per lower file, so the loop index v is used directly as the variant id.
		Assert.Equal(lowers.Length, _Image.body_Lower_Sprite.id.number);
		for (int v = 0; v < lowers.Length; v++)
		{
			string[][] rows = Rows("Database__Image__Body_Lower_Sprite__" + lowers[v]);
			foreach (var (s, name) in States())
			{
				var cell = _Image.body_Lower_Sprites[v, s];
				Sprite_Equal(rows[s], 1, cell.sprite);
				Assert.Equal(depths[rows[s][10]], cell.depth);
			}
		}
	}

	// The boot frame by frame: per frame, the file read in it (or null) and the rows set in it.
	static List<(string file, int rows)> Load(out Scene scene)
	{
		// A fresh load is used instead of Boot.Scene so that the boot can be watched from its
		// first frame.
		scene = UnityEngine.Scene.Load(typeof(Manager).Assembly);
		scene.Start();
		Init__Database db = scene.Get<Init__Database>();
		Main__Manager main = scene.Get<Main__Manager>();
		// Each file's joined content is its key, which lets a buffer's contents be matched back to
		// its file name.
		var names = Files().ToDictionary(n => string.Join("\n", Rows(n).Select(r => string.Join("\t", r))));
		var frames = new List<(string, int)>();
		// The run stops at gameplay, or after 10000 frames if gameplay never starts.
		for (int f = 0; f < 10000 && main.state != _State.gameplay.active; f++)
		{
			// Loading must not report done before any frame of the boot.
			Assert.False(scene.Get<Init__Db__Image>().is_Done);
			string[][] before = db.db;
			int progress = db.progress;
			scene.Frame(Boot.frame);
			// A new array reference means a new file was read during that frame.
			bool read = db.db != before;
			// On a read frame, progress restarts, so its value is the row count; on other frames
			// the row count is the change in progress.
			frames.Add((read ? names[string.Join("\n", db.db.Select(r => string.Join("\t", r)))] : null,
			            read ? db.progress : db.progress - progress));
		}
		return frames;
	}

	[Fact]
	public void No_frame_sets_more_than_per_Frame_rows()
	{
		var frames = Load(out Scene scene);
		int per_Frame = scene.Get<Init__Database>()._progress.per_Frame;
		Assert.All(frames, f => Assert.InRange(f.rows, 0, per_Frame));
		Assert.Contains(frames, f => f.rows == per_Frame);
		// Summed over all frames, every row of every file is set exactly once.
		Assert.Equal(Files().Length * _Image.state.number, frames.Sum(f => f.rows));
	}

	[Fact]
	public void Tables_are_read_in_turn_and_gameplay_waits_for_the_last()
	{
		var frames = Load(out Scene scene);
		// Files must be read in loader order, each one once.
		Assert.Equal(Files(), frames.Where(f => f.file != null).Select(f => f.file));
		Init__Database db = scene.Get<Init__Database>();
		Assert.Equal(_State.gameplay.active, scene.Get<Main__Manager>().state);
		Assert.True(scene.Get<Init__Db__Image>().is_Done);
		// Gameplay came in the very frame that set the last file's last row.
		Assert.Equal(db.db.Length, db.progress);
		// The final frame must have set rows, so gameplay did not wait an extra idle frame.
		Assert.True(frames[^1].rows > 0);
		Assert.NotNull(_Image.body_Lower_Sprites[_Image.body_Lower_Sprite.id.skeleton, _Image.state.number - 1].sprite);
	}

	// The loader sets the crafted rows of db.db; each row's depth cell holds one word.
	static void Set_Rows(Scene scene, Action init, Action progress, string file, string[] words)
	{
		// Init runs first, then the buffer is replaced by the file's first rows.
		init();
		Init__Database db = scene.Get<Init__Database>();
		Init__Db__Image image = scene.Get<Init__Db__Image>();
		db.db = Rows(file).Take(words.Length).ToArray();
		// The depth word of row i is overwritten with words[i].
		for (int i = 0; i < words.Length; i++) db.db[i][10] = words[i];
		db.progress = 0;
		// The step is forced to the set step, so Progress writes rows instead of reading a file.
		image.progress_Step = image._progress_Step.@set;
		progress();
	}

	[Fact]
	public void Depth_words_set_known_sides_and_leave_others()
	{
		Scene scene = Boot.Scene();
		var back = scene.Get<Init__Db__Image__Body_Back_Sprite>();
		var depth = _Sprite._body_Back.depth;
		// State 3 is preset to middle before Progress, so the unknown word "Side" shows up as a
		// depth left unchanged.
		Set_Rows(scene, back.Init, () => { _Image.body_Back_Sprites[0, 3].depth = depth.middle; back.Progress(); },
		         "Database__Image__Body_Back_Sprite__Neckerchief", new[] { "Front", "Middle", "Back", "Side" });
		Assert.Equal(new[] { depth.front, depth.middle, depth.back, depth.middle },
		             Enumerable.Range(0, 4).Select(s => _Image.body_Back_Sprites[0, s].depth));

		var lower = scene.Get<Init__Db__Image__Body_Lower_Sprite>();
		// Lower sprites know only Back and Front, so "Middle" leaves state 2 at its preset front.
		Set_Rows(scene, lower.Init, () => { _Image.body_Lower_Sprites[0, 2].depth = _Image._depth.front; lower.Progress(); },
		         "Database__Image__Body_Lower_Sprite__Standard", new[] { "Front", "Back", "Middle" });
		Assert.Equal(new[] { _Image._depth.front, _Image._depth.back, _Image._depth.front },
		             Enumerable.Range(0, 3).Select(s => _Image.body_Lower_Sprites[0, s].depth));
	}

	[Fact]
	public void Read_leaves_out_the_headline_and_line_ends()
	{
		Scene scene = Boot.Scene();
		Init__Database db = scene.Get<Init__Database>();
		// The second argument 1 skips the headline row; the later call with 0 keeps it.
		db.Read("Image/Database__Image__Body_Back_Sprite__Cape", 1);
		Assert.Equal(_Image.state.number, db.db.Length);
		Assert.Equal("idle_standard", db.db[0][0]);
		Assert.All(db.db, r => Assert.Equal(11, r.Length));
		// No cell ends in a carriage return, so line ends are removed before the split.
		Assert.All(db.db, r => Assert.DoesNotContain('\r', r[10]));
		// Reading a file resets progress to 0.
		Assert.Equal(0, db.progress);
		db.Read("Image/Database__Image__Body_Back_Sprite__Cape", 0);
		Assert.Equal("Name", db.db[0][0]);
		Assert.Equal(_Image.state.number + 1, db.db.Length);
		// After boot the first state's row is the file's first data row, not its headline.
		Assert.Equal("Cape_Side_1", _Image.body_Back_Sprites[_Image.body_Back_Sprite.id.cape, 0].sprite.name);
	}
}
