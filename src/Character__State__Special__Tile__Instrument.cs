/*
 * Spawns visual effects for a character playing an instrument and drives a looping two-arm idle
 * swing for the taiko, reading every offset and timing from nested readonly data classes. The
 * effect methods take the character's physics state and offset a position from its world position.
 * They then pass an effect id plus a type or direction to mag.effect. The taiko idle pair must be
 * used in order: Setup resets the timer and builds both arm curves from the current arm angles,
 * then Run advances that timer on each call and applies the curves to the arm roots.
 */
using UnityEngine;

public class Character__State__Special__Tile__Instrument : MyBehaviour
{
    public Manager             mag;
    public Character__Manager  chr;
    public Character__State    state;
    public Character__Sprite   sprite;

    public _Musical_Note_Effect _musical_Note_Effect = new _Musical_Note_Effect();
    public _Piano               _piano               = new _Piano();
    public _Vibraphone          _vibraphone          = new _Vibraphone();
    public _Drum_Kit            _drum_Kit            = new _Drum_Kit();
    public _Temple_Block        _temple_Block        = new _Temple_Block();
    public _Taiko               _taiko               = new _Taiko();

    public void Musical_Note_Effect_Sit(Physics__Manager.Physics Phy)
    {
        // The angle is 90 plus a random value drawn between angle_Offset.Opposite() and
        // angle_Offset, so notes scatter around that base; Random.Range with floats can return
        // either bound.
        float   _angle = 90 + Random.Range(_musical_Note_Effect.sit.angle_Offset.Opposite(), _musical_Note_Effect.sit.angle_Offset);

        Vector2 _value = AngleMove(_musical_Note_Effect.sit.length, AngleMoveAngle(_angle));
        // The end point starts at the world position, is lifted by the sit position (0, 7), then
        // is pushed length (16) units along the chosen angle.
        Vector2 _move  = Phy.position.world + _musical_Note_Effect.sit.position + _value;

        // Only the r, g and b channels of the returned color are handed to the effect.
        Color   _color = mag.effect._instrument.Musical_Note__Color();

        mag.effect.Set__Move__Color(mag.effect._id.instrument.musical_Note, _move, _angle, _musical_Note_Effect.move_Speed, _color.r, _color.g, _color.b);
    }

    //Vibraphone
    public void Vibraphone_Effect(Physics__Manager.Physics Phy, int Direction)
    {
        // Position_Offset is given the direction here, unlike the drum kit and temple block calls.
        Vector2 _position = mag.physics.Position_Offset(Phy, _vibraphone.effect.position, Direction);

        // The spawned effect uses the drum kit effect id and the drum kit's side type, placed at
        // the vibraphone offset (11, 8.5) and facing Direction.
        mag.effect.Set__Type(mag.effect._id.instrument.drum_Kit, _position, mag.effect._instrument._drum_Kit.type.side, Direction);
    }

    //Drum_Kit
    public void Drum_Kit_Effect(Physics__Manager.Physics Phy, Vector2 Position, int Type, int Direction = 0)
    {
        // Direction defaults to 0 and goes only to the effect, not to the offset calculation.
        Vector2 _position = mag.physics.Position_Offset(Phy, Position);

        mag.effect.Set__Type(mag.effect._id.instrument.drum_Kit, _position, Type, Direction);
    }

    //Temple_Block
    public void Temple_Block_Effect(Physics__Manager.Physics Phy)
    {
        Vector2 _position = mag.physics.Position_Offset(Phy, mag.character.state.special.tile.instrument._temple_Block.effect.position);

        // The temple block effect takes its facing directly from Phy.direction.
        mag.effect._Set(mag.effect._id.instrument.temple_Block, _position, Phy.direction);
    }

    //Taiko
    public void Taiko_Idle_Animation_Setup(Player__Image Image, int[] Dressing_Id, ref int Animation, ref float Timer, ref AnimationCurve Arm_Right_Root, ref AnimationCurve Arm_Left_Root)
    {
        // Resetting the timer makes the next Run start the swing from the first keyframe.
        Zero(ref Timer);

        float _time       = _taiko.idle.animation.time;
        // _time_Start is _time with Half applied twice; it places the first peak, and the second
        // peak sits Half of _time after it.
        float _time_Start = _time.Half().Half();

        float _arm_Upper_Right = Image.arm_Right_Upper_Root.AngleZ();

        // The right arm rises by offset.angle, swings to the opposite side, then returns to its
        // starting angle at _time, so the loop closes without a jump.
        Arm_Right_Root = new AnimationCurve(
            new Keyframe(0, _arm_Upper_Right),
            new Keyframe(_time_Start, _arm_Upper_Right + _taiko.idle.animation.offset.angle),
            new Keyframe(_time.Half() + _time_Start, _arm_Upper_Right + _taiko.idle.animation.offset.angle.Opposite()),
            new Keyframe(_time, _arm_Upper_Right)
            );

        float _arm_Upper_Left = Image.arm_Left_Upper_Root.AngleZ();

        // The left arm uses the same keyframe times with the signs swapped, so the two arms swing
        // against each other.
        Arm_Left_Root = new AnimationCurve(
            new Keyframe(0, _arm_Upper_Left),
            new Keyframe(_time_Start, _arm_Upper_Left + _taiko.idle.animation.offset.angle.Opposite()),
            new Keyframe(_time.Half() + _time_Start, _arm_Upper_Left + _taiko.idle.animation.offset.angle),
            new Keyframe(_time, _arm_Upper_Left)
            );
    }

    public void Taiko_Idle_Animation_Run(Player__Image Image, int[] Dressing_Id, int Animation, ref float Timer, AnimationCurve Arm_Right_Root, AnimationCurve Arm_Left_Root)
    {
        // Timer is advanced against the idle animation time (2) with the true flag passed to
        // Term_Timer, and both curves are sampled at the result.
        Term_Timer(ref Timer, _taiko.idle.animation.time, true);

        AngleSet(Image.arm_Right_Upper_Root, Arm_Right_Root.Evaluate(Timer));
        AngleSet(Image.arm_Left_Upper_Root, Arm_Left_Root.Evaluate(Timer));
    }

    public void Taiko_Effect(Physics__Manager.Physics Phy, Vector2 Position, int Type, int Direction)
    {
        // direction_Real combines the character's facing with the requested side; for
        // Phy.direction -1 and Direction 1 the ka offset (13, 16) lands at world.x - 13 and
        // world.y + 16.
        int direction_Real = Phy.direction * Direction;

        float x = Phy.position.world.x + Position.x * direction_Real;
        float y = Phy.position.world.y + Position.y;

        Vector2 _position = new Vector2(x, y);

        // The same combined direction orients the spawned effect.
        mag.effect.Set__Type(mag.effect._id.instrument.taiko, _position, Type, direction_Real);
    }

    //----____CLASS__: ---------------------------------------------------------------
    public class _Musical_Note_Effect
    {
        /// <summary>
        /// Speed handed to the effect manager for each musical note.
        /// </summary>
        public readonly float move_Speed = 20;

        public Sit sit = new Sit();

        public class Sit
        {
            public readonly float   angle_Offset = 75;

            public readonly float   length       = 16;
            public readonly Vector2 position     = new Vector2(0, 7);
        }
    }

    public class _Piano
    {
        public readonly float time = 1.0f;
    }

    public class _Vibraphone
    {
        public readonly int step_Max = 2;

        public _Time _time = new _Time();

        public class _Time
        {
            public readonly float hit  = 0.1f;
            public readonly float keep = 1.0f;
        }

        public Effect effect = new Effect();

        public class Effect
        {
            public readonly Vector2 position = new Vector2(11, 8.5f);
        }
    }

    public class _Drum_Kit
    {
        public readonly int step_Max = 6;

        public _Time _time = new _Time();

        public class _Time
        {
            public readonly float hit  = 0.1f;
            public readonly float keep = 1.0f;
        }

        public Effect effect = new Effect();

        public class Effect
        {
            public Position position = new Position();

            public class Position
            {
                public readonly Vector2 crash   = new Vector2(-8.5f, 17);
                public readonly Vector2 ride    = new Vector2(9.5f, 15);

                public readonly Vector2 hi_Hats = new Vector2(-12, 8.5f);
                public readonly Vector2 snare   = new Vector2(-10, 4.5f);
                public readonly Vector2 floor   = new Vector2(11, 4.5f);
            }
        }
    }

    public class _Temple_Block
    {
        public _Time _time = new _Time();

        public class _Time
        {
            public readonly float hit  = 0.2f;
            public readonly float keep = 1.0f;
        }

        public Effect effect = new Effect();

        public class Effect
        {
            public readonly Vector2 position = new Vector2(14, 6);
        }
    }

    public class _Taiko
    {
        public readonly float time = 1.5f;

        public Effect effect = new Effect();

        public class Effect
        {
            public Position position = new Position();

            public class Position
            {
                /// <summary>
                /// Taiko_Effect mirrors only x by the combined direction; y is added unchanged.
                /// </summary>
                public readonly Vector2 dong = new Vector2(5, 22);
                public readonly Vector2 ka   = new Vector2(13, 16);
            }
        }

        public Idle idle = new Idle();

        public class Idle
        {
            public Animation animation = new Animation();

            public class Animation
            {
                /// <summary>
                /// Length of one idle swing loop, which is also the last keyframe time of both arm
                /// curves.
                /// </summary>
                public readonly float time = 2;

                public Offset offset = new Offset();

                public class Offset
                {
                    /// <summary>
                    /// Swing amplitude added to and subtracted from each arm's starting angle.
                    /// </summary>
                    public readonly float angle = 5;
                }
            }
        }
    }
}
