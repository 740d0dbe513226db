/*
 * Extension helpers that read one local transform value from a GameObject, replace a key in a
 * string, halve or negate a float, and shorten a count for display. MyBehaviour's wrappers forward
 * to several of them.
 */
using UnityEngine;

public static class MyExtension
{
    // Transform
    public static float AngleZ(this GameObject Obj)
    {
        return Obj.transform.localEulerAngles.z;
    }
    public static float PosX(this GameObject Obj)
    {
        return Obj.transform.localPosition.x;
    }
    public static float PosY(this GameObject Obj)
    {
        return Obj.transform.localPosition.y;
    }
    public static float ScaleX(this GameObject Obj)
    {
        return Obj.transform.localScale.x;
    }
    public static float ScaleY(this GameObject Obj)
    {
        return Obj.transform.localScale.y;
    }

    // String
    public static string String_Replace(string Text, string Key, string Value)
    {
        // A null value removes the key.
        return Text.Replace(Key, Value ?? string.Empty);
    }

    // Value
    public static float Half(this float Value)
    {
        // Float division: 3 gives 1.5.
        return Value / 2;
    }
    public static float Opposite(this float Value)
    {
        return -Value;
    }
    public static string Value_Abb(this int Value)
    {
        // Whole millions or thousands only: 1500 gives "1K", 2500000 gives "2M".
        if (Value >= 1000000) return (Value / 1000000) + "M";
        if (Value >= 1000) return (Value / 1000) + "K";
        return Value.ToString();
    }
}
