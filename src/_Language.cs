/// <summary>
/// Holds language ids and font kinds as numbers: English is id 0, a bitmap font is 0 and a dynamic
/// font is 1.
/// </summary>
public static class _Language
{
    public static Type type = new Type();
    public class Type
    {
        public English english = new English();
        public class English
        {
            public int id = 0;
        }
    }

    public static Font_Type font_Type = new Font_Type();
    public class Font_Type
    {
        public int bitmap = 0;
        public int dynamic = 1;
    }
}
