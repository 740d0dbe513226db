/*
 * Base class of the game's components, holding shared constants and small helpers. The helpers
 * number ids in order, assign through ref, move, turn and scale objects by their local transform,
 * run frame timers, build strings, show the label of the language's font, and save files and
 * prefs. Most take a ref, so a call reads as the assignment it makes. The timer helpers add
 * Time.deltaTime on each call, so they count seconds only when called once a frame.
 */
using UnityEngine;

public class MyBehaviour : MonoBehaviour
{
    // Number
    public const int ZERO = 0;
    public const int ONE = 1;
    public const int TWO = 2;
    public const int THREE = 3;
    public const int FOUR = 4;
    public const int FIVE = 5;

    // Font type (label index)
    public const int bitmap = 0;
    /// <summary>
    /// The @ lets the keyword name a constant; bitmap and dynamic index the per-font object and
    /// label arrays that the language helpers take.
    /// </summary>
    public const int @dynamic = 1;

    // PlayerPrefs flag
    public const int on = 1;

    // Seconds a sprite step lasts
    public const float time_Interval_Action = 0.1f;

    // String
    public const string str_Tab = "\t";
    public const string str_Newline = "\n";
    /// <summary>
    /// Init__Database splits rows on str_Newline alone and trims the '\r' that this line ending
    /// leaves at the end of each row.
    /// </summary>
    public const string str_Newline_Txt = "\r\n";
    /// <summary>
    /// A sprite record's active cell holds this mark when the part is active;
    /// Init__Db__Image.Sprite_Set compares the cell with it.
    /// </summary>
    public const string str_Hash = "#";
    public const string str_Underline = "_";
    public const string str_Spacebar = " ";
    /// <summary>
    /// Placeholders swapped by String_Replace, as in UI__Manager's text "GET [Number] CANDIES!".
    /// </summary>
    public const string str_Key_Number = "[Number]";
    public const string str_Key_Player_Name = "[Player_Name]";

    // Order
    public void Order(ref int Counter, ref int Value)
    {
        // The counter moves first and is then stored, so a counter starting at -1 gives 0 to the
        // first value. It ends on the last number given, so one more Order on a count field stores
        // the total, as Init__Image__State does with state.number.
        Counter++;
        Set(ref Value, Counter);
    }
    public void Orders(ref int Counter, ref int[] Values)
    {
        // Numbers the slots in turn from the same counter: counter -1 and three slots give 0, 1, 2
        // and leave the counter at 2. The array must already exist and be sized.
        for (int i = 0; i < Values.Length; i++)
        {
            Order(ref Counter, ref Values[i]);
        }
    }

    // Set
    public void Set(ref int Value, int New_Value)
    {
        // The Set, Zero, One, True and False helpers only assign; they make no checks.
        Value = New_Value;
    }
    public void Set(ref float Value, float New_Value)
    {
        Value = New_Value;
    }
    public void Set(ref string Value, string New_Value)
    {
        Value = New_Value;
    }
    public void Zero(ref int Value)
    {
        Value = 0;
    }
    public void Zero(ref float Value)
    {
        Value = 0;
    }
    public void One(ref int Value)
    {
        Value = 1;
    }
    public void True(ref bool Value)
    {
        Value = true;
    }
    public void True(GameObject Obj)
    {
        Active(Obj, true);
    }
    public void False(ref bool Value)
    {
        Value = false;
    }
    public void False(GameObject Obj)
    {
        Active(Obj, false);
    }
    public void Active(GameObject Obj, bool Is_Active)
    {
        // Every show and hide helper here ends in this one assignment.
        Obj.active = Is_Active;
    }

    // Position
    public void PosSetX(GameObject Obj, float X)
    {
        // localPosition is a struct copy, so the vector is read, changed and written back; the
        // other axes keep their values.
        Vector3 position = Obj.transform.localPosition;
        position.x = X;
        Obj.transform.localPosition = position;
    }
    public void PosSetY(GameObject Obj, float Y)
    {
        Vector3 position = Obj.transform.localPosition;
        position.y = Y;
        Obj.transform.localPosition = position;
    }
    public void PosSetsX(GameObject[] Objs, float X)
    {
        for (int i = 0; i < Objs.Length; i++)
        {
            PosSetX(Objs[i], X);
        }
    }
    public void PosZero(GameObject Obj)
    {
        Obj.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    // Angle (z)
    public void AngleSet(GameObject Obj, float Angle)
    {
        // Same read, change and write-back as PosSetX; only the z angle changes, and x and y keep
        // theirs.
        Vector3 angle = Obj.transform.localEulerAngles;
        angle.z = Angle;
        Obj.transform.localEulerAngles = angle;
    }
    public void AngleZero(GameObject Obj)
    {
        AngleSet(Obj, 0f);
    }
    public float AngleZ(GameObject Obj)
    {
        return MyExtension.AngleZ(Obj);
    }

    // Scale
    public void ScaleSetX(GameObject Obj, float X)
    {
        Vector3 scale = Obj.transform.localScale;
        scale.x = X;
        Obj.transform.localScale = scale;
    }
    public void ScaleSetsX(GameObject[] Objs, float X)
    {
        for (int i = 0; i < Objs.Length; i++)
        {
            ScaleSetX(Objs[i], X);
        }
    }
    public float ScaleX(GameObject Obj)
    {
        return MyExtension.ScaleX(Obj);
    }

    // Collider
    public void Collider_Center_X(ref BoxCollider Collider, float X)
    {
        // The centre is a struct copy too, so it is changed and then assigned back whole.
        Vector3 center = Collider.center;
        center.x = X;
        Collider.center = center;
    }

    // Value
    public float Half(float Value)
    {
        return MyExtension.Half(Value);
    }
    public float Opposite(float Value)
    {
        return MyExtension.Opposite(Value);
    }
    public int Last(int Number)
    {
        // The last index of a count: 4 gives 3, and 0 gives -1.
        return Number - 1;
    }
    public bool Inside_Equal(int Value, int Min, int Max)
    {
        // Both bounds count: Value 5 with Min 0 and Max 5 is inside.
        return Value >= Min && Value <= Max;
    }

    // Angle move
    public float AngleMoveAngle(float Degrees)
    {
        // Degrees to radians: 180 gives about 3.1416.
        return (float)(Degrees * System.Math.PI / 180);
    }
    public Vector2 AngleMove(float Length, float Radians)
    {
        // A step of Length along Radians: Length 2 at 0 gives (2, 0), and at π/2 about (0, 2).
        return new Vector2((float)System.Math.Cos(Radians) * Length, (float)System.Math.Sin(Radians) * Length);
    }

    // Timer
    public bool Term_Timer(ref float Timer, float Seconds, bool Reset)
    {
        // With Reset the overshoot is kept: 0.08 plus a 0.03 frame against 0.1 s returns true and
        // leaves 0.01. Without Reset the timer keeps growing, and every later call returns true
        // until the caller zeroes it.
        Timer += Time.deltaTime;
        if (Timer >= Seconds)
        {
            if (Reset) Timer -= Seconds;
            return true;
        }
        return false;
    }
    public bool Term_Timer_Step(ref int Step, ref float Timer, float Seconds, bool Reset)
    {
        if (Term_Timer(ref Timer, Seconds, Reset))
        {
            // Step counts expiries and rises by at most one a call, however long the frame was,
            // since Reset takes off only one interval.
            Step++;
            return true;
        }
        return false;
    }
    public bool Term_Timer_Step_Loop(ref int Step, int Min, int Max, ref float Timer, float Seconds, bool Reset)
    {
        if (Term_Timer_Step(ref Step, ref Timer, Seconds, Reset))
        {
            // Wraps only past Max: with Min 0 and Max 3, Step 3 becomes 4 and is set back to 0, so
            // Max itself lasts a full interval.
            if (Step > Max) Set(ref Step, Min);
            return true;
        }
        return false;
    }

    // String
    public void String_Replace(ref string Text, string Key, string Value)
    {
        Text = MyExtension.String_Replace(Text, Key, Value);
    }
    /// <summary>
    /// Example: "abc" with "X" and Index 1 gives "abXc"; an Index over the text's length throws
    /// from Insert.
    /// </summary>
    public void String_Add(ref string Text, string Add, int Index)
    {
        // Index counts characters from the end; 0 appends.
        Text = Text.Insert(Text.Length - Index, Add);
    }
    /// <summary>
    /// Pads on the left until Length is reached, and a longer value is kept whole: 123 with length
    /// 2 appends "123".
    /// </summary>
    public void String_Add_Length(ref string Text, int Value, int Length, string Pad)
    {
        // "2:" + 5 with length 2 and pad "0" gives "2:05".
        string value = Value.ToString();
        while (value.Length < Length) value = Pad + value;
        Text += value;
    }
    public string String_Language_Fix(string Text)
    {
        // The English bitmap font has capitals only.
        if (Global.setting.language == _Language.type.english.id) return Text.ToUpperInvariant();
        return Text;
    }

    // Label
    public void Label_Text(ref UILabel Label, string Text)
    {
        Label.text = Text;
    }
    public void Language_Set(GameObject[] Objs, ref UILabel[] Labels, string Text)
    {
        // The font follows the language setting, so callers give only the text.
        Language_Set(Objs, ref Labels, Text, Language_Font_Type());
    }
    public void Language_Set(GameObject[] Objs, ref UILabel[] Labels, string Text, int Font_Type)
    {
        // Shows only the chosen font's object, then writes the text into that font's label alone;
        // the hidden label keeps its old text.
        Language_Show(Objs, Font_Type);
        Label_Text(ref Labels[Font_Type], Text);
    }
    public void Language_Active(GameObject[] Objs, ref UILabel[] Labels)
    {
        // Switches to the setting's font without writing any text.
        Language_Show(Objs, Language_Font_Type());
    }
    private int Language_Font_Type()
    {
        // English uses the bitmap font, and every other language the dynamic one.
        if (Global.setting.language == _Language.type.english.id) return _Language.font_Type.bitmap;
        return _Language.font_Type.dynamic;
    }
    private void Language_Show(GameObject[] Objs, int Font_Type)
    {
        for (int i = 0; i < Objs.Length; i++)
        {
            // The array index is the font type, so Objs must hold one object per font in that
            // order; with fewer, the chosen font has nothing to show.
            Active(Objs[i], i == Font_Type);
        }
    }
    /// <summary>
    /// Side 1 with direction 1 pivots Right. Side 1 with direction -1 gives -1, pivots Left and
    /// moves X 50 to -50.
    /// </summary>
    public void Label_Language_Pivot(GameObject Obj, ref UILabel Label, int Side, float X)
    {
        // The layout direction mirrors the side and the x.
        if (Side * Global.layout.direction == 1) Label.pivot = UIWidget.Pivot.Right;
        else Label.pivot = UIWidget.Pivot.Left;
        PosSetX(Obj, X * Global.layout.direction);
    }
    public void Labels_Language_Pivot(GameObject[] Objs, ref UILabel[] Labels, int Side, float X)
    {
        for (int i = 0; i < Objs.Length; i++)
        {
            Label_Language_Pivot(Objs[i], ref Labels[i], Side, X);
        }
    }

    // Sprite
    public void Sprite_Pivot(ref UISprite Sprite, int Direction)
    {
        // Direction 1 pivots Left, and any other value, -1 or 0, pivots Right; this is the reverse
        // of how Label_Language_Pivot treats side 1.
        if (Direction == 1) Sprite.pivot = UIWidget.Pivot.Left;
        else Sprite.pivot = UIWidget.Pivot.Right;
    }
    public void Sprite_Color(ref UISprite Sprite, Color New_Color)
    {
        Sprite.color = New_Color;
    }
    public void Sprite_Color(ref UISprite Sprite, float Value, float Alpha)
    {
        // A grey of equal parts at the given alpha: 0.5 gives middle grey and 1 gives white.
        Sprite_Color(ref Sprite, new Color(Value, Value, Value, Alpha));
    }

    // File
    public void File_Write_Text(string Path, string Text)
    {
        // Creates the file or replaces its whole text.
        System.IO.File.WriteAllText(Path, Text);
    }
    public void PlayerPrefs_Save(string Key, int Value)
    {
        PlayerPrefs.SetInt(Key, Value);
        // Save writes the prefs to disk at once rather than waiting for quit.
        PlayerPrefs.Save();
    }

    // Platform
    public bool Term_Platform_Mobile()
    {
        return Application.isMobilePlatform;
    }
}
