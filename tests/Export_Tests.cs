/*
 * Tests for the export of the player image's pose and sprites to Image.txt. Each test boots a
 * scene and may first set some parts to a fixed shape. The Export helper then points
 * Application.dataPath at a Game_Data child of a temporary folder, runs the exporter and reads
 * Image.txt back from that folder, which is the parent of the data path. Section splits that text
 * into named sections and returns one section's content.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Issue 6: Player__Image__Export writes the player image's pose and sprites to Image.txt.
/// </summary>
public class Export_Tests
{
    /// <summary>
    /// CRLF; sections are joined by three of these, so two blank lines separate them.
    /// </summary>
    const string N = "\r\n";

    // Exports into a temporary folder and returns the file's text.
    static string Export(Scene Scene)
    {
        string data = Application.dataPath;
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        try
        {
            // The redirect decides where the file is written: Image.txt is expected one level
            // above this path, directly in the temporary folder.
            Application.dataPath = Path.Combine(folder, "Game_Data");
            Scene.Get<Player__Image__Export>().Export();
            return File.ReadAllText(Path.Combine(folder, "Image.txt"));
        }
        finally
        {
            // Restored before the folder is deleted, even when the export throws, so later tests
            // see the real path.
            Application.dataPath = data;
            Directory.Delete(folder, true);
        }
    }

    // The sections by name; each is its name on a line, then its content.
    static string Section(string Text, string Name)
    {
        // Single throws when no section, or more than one, starts with the name; Substring drops
        // the name line and its line break.
        return Text.Split(N + N + N).Single(s => s.StartsWith(Name + N)).Substring(Name.Length + N.Length);
    }

    [Fact]
    public void Export_right_after_boot_writes_the_idle_pose_the_player_stands_in()
    {
        Scene scene = Boot.Scene();
        // The idle standard state is the key for the expected rows, because a freshly booted
        // player stands in it.
        int state = _Image.state.idle.standard.standard;
        string text = Export(scene);

        string[] names = { "Arm_Pivot", "Arm_Sprite", "Body_Back_Sprite", "Body_Lower_Sprite", "Body_Pivot", "Body_Upper_Sprite", "Foot_Pivot",
                           "Foot_Sprite", "Hand_Sprite", "Head_Sprite", "Leg_Pivot", "Leg_Sprite", "Neck_Sprite", "Plus_Sprite" };
        // The first line of each section is its name, and the sections must appear in exactly this
        // order.
        Assert.Equal(names, text.Split(N + N + N).Select(s => s.Substring(0, s.IndexOf(N))));
        Assert.False(text.EndsWith(N));

        // Numbers as the export writes them: a float's own text.
        Func<string, string> number = c => float.TryParse(c, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f.ToString() : c;
        foreach (string table in new[] { "Arm_Pivot", "Arm_Sprite" })
        {
            // Each expected row is normalised cell by cell; for example "0.50" becomes "0.5", and
            // cells that are not numbers pass through unchanged.
            Assert.Equal(Character_Tests.Row(table, state).Select(number), Section(text, table).Split('\t'));
        }
    }

    /// <summary>
    /// The sprite is 20 by 10 and the object scale is 1.5 by 2, so the record should show a size of
    /// 30 by 20, pivot position 3,4, x scale -1 and angle 30.
    /// </summary>
    static void Part(_Image._Object Part, bool Shown, string Name)
    {
        Part.obj.active = Shown;
        Part.sprite.spriteName = Name;
        Part.sprite.width = 20;
        Part.sprite.height = 10;
        Part.obj.transform.localScale = new Vector3(1.5f, 2, 1);
        Part.pivot.transform.localPosition = new Vector3(3, 4, 0);
        Part.pivot.transform.localScale = new Vector3(-1, 1, 1);
        Part.pivot.transform.localEulerAngles = new Vector3(0, 0, 30);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Records_keep_their_columns_shown_or_hidden(bool Shown)
    {
        Scene scene = Boot.Scene();
        Player__Image image = scene.Get<Player__Manager>().image;
        Part(image._body.back, Shown, "Player_Body_Back_Cape_Side_1");
        Part(image._body.plus, Shown, "Player_Plus_Flower");
        Part(image._hand.right.plus, Shown, "Player_Plus_Flower");
        Part(image._hand.left.plus, Shown, "Player_Plus_Flower");
        Part(image._neck, Shown, "Player_Neck_Scarf");
        // Every root gets the same offset of 5,6 and angle 7, which the plus and neck rows must
        // carry ahead of their records.
        foreach (GameObject root in new[] { image.body_Plus_Root, image.hand_Right_Plus_Root, image.hand_Left_Plus_Root, image.neck_Root, image.neck_Offset })
        {
            root.transform.localPosition = new Vector3(5, 6, 0);
            root.transform.localEulerAngles = new Vector3(0, 0, 7);
        }
        string text = Export(scene);

        // Name cropped of the part's prefix, size times the object's scale, then the pivot.
        string record = Shown ? "#\tCape_Side_1\t30\t20\t3\t4\t-1\t1\t30" : "_\t_\t0\t0\t0\t0\t1\t1\t0";
        Assert.Equal(record, Section(text, "Body_Back_Sprite"));

        string plus = Shown ? "#\tFlower\t30\t20\t3\t4\t-1\t1\t30" : "_\t_\t0\t0\t0\t0\t1\t1\t0";
        // A body row holds the root position and angle, then the plus record, then "_".
        string body = (Shown ? "5\t6\t7\t" : "0\t0\t0\t") + plus + "\t_";
        // A hand row holds only the root angle, then the plus record, then "Back" and "_".
        string hand = (Shown ? "7\t" : "0\t") + plus + "\tBack\t_";
        Assert.Equal(body + "\t" + hand + "\t" + hand, Section(text, "Plus_Sprite"));
        // Hidden parts fill their columns with zeros and "_", so a row's width does not depend on
        // visibility.
        Assert.Equal(new[] { 13, 12, 12 }, new[] { body, hand, hand }.Select(r => r.Split('\t').Length));

        // The neck row puts the angle 7 before the position 5,6.
        string neck = Shown ? "7\t5\t6\t#\tScarf\t30\t20\t3\t4\t-1\t1\t30" : "0\t0\t0\t_\t_\t0\t0\t0\t0\t1\t1\t0";
        Assert.Equal(neck, Section(text, "Neck_Sprite"));
        Assert.Equal(12, neck.Split('\t').Length);
    }
}
