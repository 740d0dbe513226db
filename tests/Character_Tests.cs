/*
 * Tests the booted character code against the scene it builds: image depths, the leg setters, the
 * state predicates, stair and climb sprite refreshes, idle arm swings and where instrument effects
 * are placed. Each test reaches components through scene.Get on its own booted scene. Arm checks
 * read the expected values from the tab-separated database files under the output folder's
 * Resources/Image. Those files must therefore be copied beside the test binaries. Timer-driven
 * animations are stepped by setting Time.deltaTime directly, so every frame advances by a known
 * amount.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Issue 5: the character's depths, state checks, stairs, climbing, idle swings and instruments.
public class Character_Tests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test boots and works on a scene
    /// of its own.
    /// </summary>
    readonly Scene scene = Boot.Scene();
    /// <summary>
    /// Each access fetches the manager again, so the image is the one the current scene holds.
    /// </summary>
    Player__Image Image { get { return scene.Get<Player__Manager>().image; } }
    Character__State__Standard__Interact Interact { get { return scene.Get<Character__State__Standard__Interact>(); } }
    Character__State__Special__Tile__Instrument Instrument { get { return scene.Get<Character__State__Special__Tile__Instrument>(); } }

    // Dressing ids (handheld, head, hat, body); handheld 0 none, 1 closed, 2 open umbrella.
    static int[] Dressing(int Handheld) { return new[] { Handheld, 0, 0, 0 }; }

    /// <summary>
    /// Parsing with the invariant culture reads a decimal point the same way on every machine
    /// locale.
    /// </summary>
    static float F(string Cell) { return float.Parse(Cell, CultureInfo.InvariantCulture); }

    // A database file's row for an image state, without the name column.
    public static string[] Row(string Table, int State)
    {
        // The path is built from the test binaries' folder, not the working directory.
        string file = Path.Combine(AppContext.BaseDirectory, "Resources", "Image", "Database__Image__" + Table + ".txt");
        return File.ReadAllLines(file)[State + 1].Split('\t').Skip(1).ToArray();
    }

    // The image's arm roots and arm sprites hold the state's Arm_Pivot and Arm_Sprite rows.
    static void Assert_Arm(Player__Image I, int State)
    {
        // Ten values per arm, right then left, in the Arm_Pivot column order: upper root angle,
        // upper offset x and y, lower root x, y and angle, sleeve x and y, hand x and y.
        var pivots = new List<float>();
        foreach (var a in new[] { new[] { I.arm_Right_Upper_Root, I.arm_Right_Upper_Offset, I.arm_Right_Lower_Root, I.arm_Right_Sleeve_Root, I.hand_Right_Root },
                                  new[] { I.arm_Left_Upper_Root, I.arm_Left_Upper_Offset, I.arm_Left_Lower_Root, I.arm_Left_Sleeve_Root, I.hand_Left_Root } })
        {
            pivots.AddRange(new[] { a[0].AngleZ(), a[1].PosX(), a[1].PosY(), a[2].PosX(), a[2].PosY(), a[2].AngleZ(), a[3].PosX(), a[3].PosY(), a[4].PosX(), a[4].PosY() });
        }
        // All twenty values are compared in order, so a swapped column fails even when the set of
        // numbers matches.
        Assert.Equal(Row("Arm_Pivot", State).Select(F), pivots);

        string[] cells = Row("Arm_Sprite", State);
        var r = I._arm.right;
        var l = I._arm.left;
        // The ten parts follow the Arm_Sprite column order, right arm first, each taking nine
        // cells.
        _Image._Object[] parts = { r.upper.back, r.upper.front, r.lower.back, r.lower.front, r.sleeve, l.upper.back, l.upper.front, l.lower.back, l.lower.front, l.sleeve };
        for (int p = 0; p < parts.Length; p++)
        {
            // Part p reads cells p*9 to p*9+8; for example, part 5, the left upper back, uses
            // cells 45 to 53.
            string[] c = cells.Skip(p * 9).Take(9).ToArray();
            _Image._Object o = parts[p];
            // A "#" in the first cell marks the part as shown, and any other value means hidden.
            Assert.Equal(c[0] == "#", o.obj.active);
            // Hidden parts keep whatever sprite they had, so only their active flag is checked.
            if (!o.obj.active) continue;
            Assert.Equal("Player_Arm_" + c[1], o.sprite.spriteName);
            // The seven remaining cells are the size after object scaling, the pivot position, the
            // pivot scale and the pivot angle.
            Assert.Equal(c.Skip(2).Select(F), new[] { o.sprite.width * o.obj.ScaleX(), o.sprite.height * o.obj.ScaleY(),
                o.pivot.PosX(), o.pivot.PosY(), o.pivot.ScaleX(), o.pivot.ScaleY(), o.pivot.AngleZ() });
        }
    }

    [Fact]
    public void Boot_gives_every_image_state_the_common_depths()
    {
        Character__Manager chr = scene.Get<Character__Manager>();
        // Hand offset 2 is checked once, because it belongs to the shared image, not to each
        // state.
        Assert.Equal(2, chr.image._arm.hand_Offset);
        // One image entry per state, so the loop below covers every state.
        Assert.Equal(_Image.state.number, chr._images.Length);
        // Init__Depth numbers arm tiles 0-7, backs 8-15, middles 16-23; legs two a layer; feet
        // fronts before backs in each group.
        foreach (var d in chr._images.Select(i => i.depth))
        {
            var r = d.arm.right;
            var l = d.arm.left;
            Assert.Equal(new[] { 1, 1 }, new[] { d.hat, d.head });
            // In both arms each front depth sits one above its back, and the sleeve is the highest
            // of the arm.
            Assert.Equal(new[] { 17, 16, 19, 18, 20, 23 }, new[] { r.upper.front, r.upper.back, r.lower.front, r.lower.back, r.hand, r.sleeve });
            Assert.Equal(new[] { 11, 9, 10, 8, 12, 15 }, new[] { l.upper.front, l.upper.back, l.lower.front, l.lower.back, l.hand, l.sleeve });
            // The right leg lies above the left, and in each leg the upper part lies above the
            // lower.
            Assert.Equal(new[] { 5, 4, 3, 2 }, new[] { d.leg.right.upper, d.leg.right.lower, d.leg.left.upper, d.leg.left.lower });
            Assert.Equal(new[] { 8, 9, 4, 5 }, new[] { d.foot.right.upper, d.foot.right.lower, d.foot.left.upper, d.foot.left.lower });
        }
    }

    [Fact]
    public void Leg_setters_put_the_lower_part_on_the_other_slot_and_close_legs_follow_the_idle_kind()
    {
        Character__Manager chr = scene.Get<Character__Manager>();
        int[] legs = { 30, 31 }, feet = { 40, 41 };
        // The right leg is given front then back and the left leg the reverse, on the same state
        // and the same depth pairs.
        chr.image.Init__State__Leg_Right(3, legs, feet, _Image._depth.front, _Image._depth.back);
        chr.image.Init__State__Leg_Left(3, legs, feet, _Image._depth.back, _Image._depth.front);
        // Only state 3 is read back, the state both setters wrote.
        var d = chr._images[3].depth;
        // With front then back, the right upper gets 31 and the lower 30, while its feet keep 40
        // and 41; the reversed left leg swaps both pairs.
        Assert.Equal(new[] { 31, 30, 40, 41 }, new[] { d.leg.right.upper, d.leg.right.lower, d.foot.right.upper, d.foot.right.lower });
        Assert.Equal(new[] { 30, 31, 41, 40 }, new[] { d.leg.left.upper, d.leg.left.lower, d.foot.left.upper, d.foot.left.lower });
        // Bodies: standard, droop close, pocket, slim.
        Assert.Equal(new[] { false, true, true, true }, Enumerable.Range(0, 4).Select(chr.image.Term__Body_Idle__Leg_Close));
    }

    [Fact]
    public void Each_state_check_is_true_for_its_own_states_only()
    {
        Character__State__Term t = scene.Get<Character__State__Term>();
        var id = scene.Get<Character__State>()._id;
        // Each group below names a few states from every branch of the state tree.
        int[] ground = { id.idle.standard, id.squat.standard, id.run.standard };
        int[] interact = { id.stair.up, id.stair.down, id.climb.standard };
        int[] action = { id.smell_Flower.standard, id.slash.standard, id.throw_Charge.standard };
        int[] instrument = { id.instrument.piano, id.instrument.vibraphone, id.instrument.drum_Kit, id.instrument.temple_Block, id.instrument.taiko };
        int[] sit = { id.sit_Side.smell_Flower, id.sit_Front.smell_Flower, id.kneel.smell_Flower };
        int[] special = sit.Concat(instrument).Append(id.carry.standard).Append(id.blow_Bubble.standard).ToArray();
        int[] standard = ground.Concat(interact).Append(id.air.standard).Concat(action).ToArray();
        int[] all = standard.Concat(special).ToArray();
        // All states are distinct, so each one falls in exactly one leaf group and a predicate
        // result can't come from a duplicate.
        Assert.Equal(all.Length, all.Distinct().Count());

        // Each predicate is paired with the states it must accept. The ranges pick subgroups:
        // ground[..2] is idle and squat, special[..^2] is the sit and instrument states,
        // special[^2..^1] is carry and special[^1..] is blow bubble.
        var cases = new (Func<int, bool> Term, int[] States)[]
        {
            (t.Standard, standard), (t.Standard__Ground, ground), (t.Standard__Ground__Static, ground[..2]),
            (t.Standard__Ground__Static__Squat, ground[1..2]), (t.Standard__Ground__Dynamic, ground[2..]), (t.Standard__Interact, interact),
            (t.Standard__Air, new[] { id.air.standard }), (t.Standard__Action, action), (t.Standard__Action__Hand, action[..1]),
            (t.Standard__Action__Handheld, action[1..2]), (t.Standard__Action__Objects, action[2..]),
            (t.Special, special), (t.Special__Tile, special[..^2]), (t.Special__Tile__Sit_Side, sit[..1]), (t.Special__Tile__Sit_Front, sit[1..2]),
            (t.Special__Tile__Kneel, sit[2..]), (t.Special__Tile__Instrument, instrument), (t.Special__Objects, special[^2..^1]),
            (t.Special__Handheld, special[^1..]), (t.common.Smell_Flower, sit.Append(id.smell_Flower.standard).ToArray()),
        };
        foreach (var c in cases)
        {
            // Every state in the full list is tested against every predicate, so false results are
            // checked as well as true ones.
            Assert.Equal(all.Select(c.States.Contains), all.Select(c.Term));
        }
    }

    [Fact]
    public void Boot_sets_the_climb_directions_and_slash_curve()
    {
        var climb = Interact._climb;
        // The four climb directions must be numbered 0 to 3 in this order.
        Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { climb.direction.up, climb.direction.down, climb.direction.left, climb.direction.right });
        float start = scene.Get<Character__State__Standard__Action>()._slash.arm_Angle_Animation.down.start;
        // A nonzero start keeps the curve's two ends apart, so the next check can tell them apart.
        Assert.NotEqual(0, start);
        // The climb slash curve must start at the slash's down start angle and reach 0 by time
        // 0.15.
        Assert.Equal(new[] { start, 0 }, new[] { climb.slash.arm_Angle_Anim.Evaluate(0), climb.slash.arm_Angle_Anim.Evaluate(0.15f) });
    }

    /// <summary>
    /// The signature matches both stair sprite runs, so one delegate can call either with the same
    /// ref arguments.
    /// </summary>
    delegate void Run(ref Player__Image Image, ref int Step, ref float Timer, int[] Dressing_Id, int Depth);

    [Theory]
    [InlineData(true, 0)]
    [InlineData(true, 1)]
    [InlineData(true, 2)]
    [InlineData(false, 0)]
    [InlineData(false, 2)]
    public void Stairs_step_one_to_six_and_round_again_with_the_umbrella_frames_while_it_is_open(bool Up, int Handheld)
    {
        Player__Image image = Image;
        // Going up uses the walk back frames and going down the walk front frames.
        var side = Up ? _Image.state.walk.back : _Image.state.walk.front;
        // Only an open umbrella (2) switches to the umbrella frames; a closed one (1) keeps the
        // standard frames.
        int[] frames = Handheld == 2 ? side.umberlla : side.standard;
        Run run = Up ? Interact.Stair_Up_Sprite_Run : Interact.Stair_Down_Sprite_Run;
        int step = 0;
        float timer = 0;
        // Two half intervals make one step.
        Time.deltaTime = MyBehaviour.time_Interval_Action / 2;
        // Six steps, then the seventh wraps back to 1.
        foreach (int expected in new[] { 1, 2, 3, 4, 5, 6, 1 })
        {
            int before = step;
            run(ref image, ref step, ref timer, Dressing(Handheld), 0);
            // The first half interval must leave the step unchanged.
            Assert.Equal(before, step);
            run(ref image, ref step, ref timer, Dressing(Handheld), 0);
            // The second half interval must advance the step by one.
            Assert.Equal(expected, step);
            // Step k shows frame k - 1 of the chosen table.
            Assert_Arm(image, frames[expected - 1]);
        }
    }

    [Fact]
    public void Climb_refreshes_take_steps_one_to_four_and_leave_the_body_for_others()
    {
        Player__Image image = Image;
        // Each refresh is paired with the frame table it should use for steps 1 to 4.
        var refreshes = new (Action<int> Refresh, int[] Frames)[]
        {
            (s => Interact.Climb__Sprite__Refresh(ref image, s, Dressing(0), 0), _Image.state.climb.move),
            (s => Interact.Climb_Blow_Bubble_Move_Refresh(ref image, s, Dressing(0), 0), _Image.state.climb.blow_Bubble.move),
        };
        foreach (var r in refreshes)
        {
            for (int step = 1; step <= 4; step++)
            {
                r.Refresh(step);
                Assert_Arm(image, r.Frames[step - 1]);
            }
            // The body is reset to idle standard so the later checks can show that out-of-range
            // steps leave it alone.
            scene.Get<Character__Sprite>().Set__Body(ref image, _Image.state.idle.standard.standard, Dressing(0), false, 0);
            r.Refresh(0);
            // Steps 0 and 5 fall outside 1 to 4 and must not change the arms the body setter
            // placed.
            r.Refresh(5);
            Assert_Arm(image, _Image.state.idle.standard.standard);
        }
    }

    delegate void Setup(Player__Image Image, int[] Dressing_Id, ref float Timer, ref AnimationCurve Right, ref AnimationCurve Left);
    delegate void Idle(Player__Image Image, int[] Dressing_Id, ref float Timer, AnimationCurve Right, AnimationCurve Left);

    [Theory]
    [InlineData("up", 0)]
    [InlineData("up", 2)]
    [InlineData("down", 0)]
    [InlineData("down", 2)]
    [InlineData("climb", 0)]
    [InlineData("climb", 2)]
    public void Idle_swings_the_upper_arms_ten_degrees_and_back_holding_the_umbrella_arm(string Kind, int Handheld)
    {
        var i = Interact;
        int n = 0;
        // The climb versions take an extra int, by ref in setup and by value in run, so lambdas
        // capture n to fit the shared delegate types.
        Setup setup = Kind == "up" ? i.Stair_Up_Idle_Animation_Setup : Kind == "down" ? i.Stair_Down_Idle_Animation_Setup
            : (Player__Image m, int[] d, ref float t, ref AnimationCurve r, ref AnimationCurve l) => i.Climb_Idle_Animation_Setup(m, d, ref n, ref t, ref r, ref l);
        Idle idle = Kind == "up" ? i.Stair_Up_Idle_Animation_Run : Kind == "down" ? i.Stair_Down_Idle_Animation_Run
            : (Player__Image m, int[] d, ref float t, AnimationCurve r, AnimationCurve l) => i.Climb_Idle_Animation_Run(m, d, n, ref t, r, l);
        // Going down swings the other way, and an open umbrella holds the left arm, not the right.
        float sign = Kind == "down" ? -1 : 1;
        // An open umbrella holds the right arm on the stairs up and on the climb, and the left arm
        // going down.
        bool right_Held = Handheld == 2 && Kind != "down";
        bool left_Held = Handheld == 2 && Kind == "down";

        // Start angles of 20 and -30 make each arm's swing visible against its own base angle.
        i.AngleSet(Image.arm_Right_Upper_Root, 20);
        i.AngleSet(Image.arm_Left_Upper_Root, -30);
        float timer = 5;
        AnimationCurve right = null, left = null;
        setup(Image, Dressing(Handheld), ref timer, ref right, ref left);
        // A deltaTime of 1 moves each call one whole unit along the curves.
        Time.deltaTime = 1;
        // For up with no umbrella, the right arm goes 10, 20, 10 and the left goes -20, -30, -20;
        // for down the signs flip, giving 30, 20, 30 and -40, -30, -40.
        foreach (float swing in new[] { 10, 0, 10 })
        {
            idle(Image, Dressing(Handheld), ref timer, right, left);
            // A held arm must stay exactly at its start angle.
            Assert.Equal(right_Held ? 20 : 20 - sign * swing, Image.arm_Right_Upper_Root.AngleZ());
            Assert.Equal(left_Held ? -30 : -30 + sign * swing, Image.arm_Left_Upper_Root.AngleZ());
        }
    }

    [Fact]
    public void Taiko_idle_swings_five_degrees_each_way_and_back()
    {
        Instrument.AngleSet(Image.arm_Right_Upper_Root, 20);
        Instrument.AngleSet(Image.arm_Left_Upper_Root, -30);
        int n = 0;
        float timer = 3;
        AnimationCurve right = null, left = null;
        Instrument.Taiko_Idle_Animation_Setup(Image, Dressing(0), ref n, ref timer, ref right, ref left);
        // A deltaTime of 0.5 samples the taiko curve at half steps.
        Time.deltaTime = 0.5f;
        // The right arm goes 25, 20, 15, 20, 25 while the left mirrors it: -35, -30, -25, -30,
        // -35.
        foreach (float swing in new[] { 5, 0, -5, 0, 5 })
        {
            Instrument.Taiko_Idle_Animation_Run(Image, Dressing(0), n, ref timer, right, left);
            Assert.Equal(new[] { 20 + swing, -30 - swing }, new[] { Image.arm_Right_Upper_Root.AngleZ(), Image.arm_Left_Upper_Root.AngleZ() });
        }
    }

    // Every colour of _Palette, its families' included.
    static IEnumerable<Color> Palette(object Holder, Type Type)
    {
        // Static and instance public fields are both read, because the palette's nested families
        // may hold colours either way.
        foreach (var f in Type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
        {
            // Static fields are read with a null target, and instance fields from the object
            // passed down.
            object v = f.GetValue(f.IsStatic ? null : Holder);
            if (v is Color c) yield return c;
            else if (v != null && v.GetType().FullName.StartsWith("_Palette+")) foreach (Color d in Palette(v, v.GetType())) yield return d;
        }
    }

    /// <summary>
    /// Every effect test starts from world position (100, 50), so expected offsets can be read
    /// straight off the numbers.
    /// </summary>
    static Physics__Manager.Physics Phy(int Facing)
    {
        var phy = new Physics__Manager.Physics { direction = Facing };
        phy.position.world = new Vector2(100, 50);
        return phy;
    }

    [Fact]
    public void Musical_notes_start_on_a_circle_above_the_seat_in_one_palette_colour()
    {
        Effect__Manager effect = scene.Get<Effect__Manager>();
        List<Color> palette = Palette(null, typeof(_Palette)).ToList();
        for (int n = 1; n <= 100; n++)
        {
            Instrument.Musical_Note_Effect_Sit(Phy(-1));
            // Each call must add exactly one effect, so the last effect is the one this call made.
            Assert.Equal(n, effect.effects.Count);
            Effect__Manager.Effect e = effect.effects.Last();
            Assert.Equal((effect._id.instrument.musical_Note, 20f), (e.id, e.speed));
            // The angle stays between 15 and 165 degrees, on the upper half of the circle.
            Assert.InRange(e.angle, 15, 165);
            double radians = e.angle * Math.PI / 180;
            // The circle is centred at (100, 57), 7 above the seat, with radius 16; for example,
            // angle 90 gives (100, 73).
            Assert.Equal(100 + 16 * Math.Cos(radians), e.position.x, 0.001);
            Assert.Equal(57 + 16 * Math.Sin(radians), e.position.y, 0.001);
            // The colour must be one of the palette colours collected by reflection.
            Assert.Contains(e.color, palette);
        }
    }

    [Theory]
    [InlineData(1, 1)]
    [InlineData(1, -1)]
    [InlineData(-1, 1)]
    [InlineData(-1, -1)]
    public void Instrument_effects_mirror_their_offsets(int Facing, int Direction)
    {
        Effect__Manager effect = scene.Get<Effect__Manager>();
        var id = effect._id.instrument;
        var phy = Phy(Facing);
        Func<Effect__Manager.Effect> last = () => effect.effects.Last();

        // The vibraphone mirrors by the direction given, the drum kit and temple block by facing,
        // the taiko by facing times direction.
        Instrument.Vibraphone_Effect(phy, Direction);
        // The vibraphone produces a drum kit effect of the side type, carrying the direction it
        // was given.
        Assert.Equal((id.drum_Kit, effect._instrument._drum_Kit.type.side, Direction), (last().id, last().type, last().direction));
        // The x offset is 11 times the direction, and y is 50 + 8.5.
        Assert.Equal(new Vector2(100 + 11 * Direction, 58.5f), last().position);

        Instrument.Drum_Kit_Effect(phy, new Vector2(-8.5f, 17), 4, Direction);
        Assert.Equal((id.drum_Kit, 4, Direction), (last().id, last().type, last().direction));
        // The offset (-8.5, 17) gives y 67 and mirrors x by facing, so facing -1 gives 108.5.
        Assert.Equal(new Vector2(100 - 8.5f * Facing, 67), last().position);

        Instrument.Temple_Block_Effect(phy);
        Assert.Equal((id.temple_Block, Facing), (last().id, last().direction));
        // The temple block sits 14 ahead in x and 6 up, for example 114 when facing 1.
        Assert.Equal(new Vector2(100 + 14 * Facing, 56), last().position);

        Instrument.Taiko_Effect(phy, new Vector2(13, 16), 1, Direction);
        Assert.Equal((id.taiko, 1, Facing * Direction), (last().id, last().type, last().direction));
        // The taiko's x is mirrored by facing times direction, so facing -1 with direction -1
        // gives 113.
        Assert.Equal(new Vector2(100 + 13 * Facing * Direction, 66), last().position);
    }
}
