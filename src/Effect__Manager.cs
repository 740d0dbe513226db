/*
 * Collects effects as plain records in a list. Each Set method builds one Effect from its
 * arguments and appends it, and whatever draws the effects reads that list. The nested classes
 * hold fixed instrument effect ids and a random pick of note colours.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the effects the game starts; a renderer draws what is in effects.
/// </summary>
public class Effect__Manager : MyBehaviour
{
    /// <summary>
    /// Fixed instrument effect ids, 0 to 3, passed to the Set methods as Id.
    /// </summary>
    public _Id _id = new _Id();
    public class _Id
    {
        public Instrument instrument = new Instrument();
        public class Instrument
        {
            public int musical_Note = 0;
            public int drum_Kit = 1;
            public int temple_Block = 2;
            public int taiko = 3;
        }
    }

    public _Instrument _instrument = new _Instrument();
    public class _Instrument
    {
        public Drum_Kit _drum_Kit = new Drum_Kit();
        public class Drum_Kit
        {
            public Type type = new Type();
            public class Type
            {
                public int side = 0;
            }
        }

        /// <summary>
        /// Four palette colours; the note colour is always one of these.
        /// </summary>
        private readonly Color[] colors =
        {
            _Palette._red._3,
            _Palette._yellow._3,
            _Palette._green.a._3,
            _Palette._blue.a._2,
        };

        /// <summary>
        /// One of the note colours, picked at random.
        /// </summary>
        public Color Musical_Note__Color()
        {
            // The int overload of Random.Range leaves out its upper bound, so the index runs 0 to
            // 3.
            return colors[Random.Range(0, colors.Length)];
        }
    }

    /// <summary>
    /// The Set methods only add to this list, one new Effect per call.
    /// </summary>
    public List<Effect> effects = new List<Effect>();
    public class Effect
    {
        public int id;
        public Vector2 position;
        public float angle;
        public float speed;
        public Color color = _Palette.white;
        public int type;
        public int direction = 1;
    }

    /// <summary>
    /// The colour is opaque, since Color built from three components has alpha 1.
    /// </summary>
    public void Set__Move__Color(int Id, Vector2 Position, float Angle, float Speed, float R, float G, float B)
    {
        Effect effect = new Effect();
        effect.id = Id;
        effect.position = Position;
        effect.angle = Angle;
        effect.speed = Speed;
        effect.color = new Color(R, G, B);
        effects.Add(effect);
    }

    public void Set__Type(int Id, Vector2 Position, int Type, int Direction)
    {
        Effect effect = new Effect();
        effect.id = Id;
        effect.position = Position;
        effect.type = Type;
        effect.direction = Direction;
        effects.Add(effect);
    }

    /// <summary>
    /// Angle, speed, type and colour keep their defaults, so the colour is white.
    /// </summary>
    public void _Set(int Id, Vector2 Position, int Direction)
    {
        Effect effect = new Effect();
        effect.id = Id;
        effect.position = Position;
        effect.direction = Direction;
        effects.Add(effect);
    }
}
