/*
 * Shows an on-screen "FREE" button during single-player gameplay that offers candies for watching
 * a video ad, and positions it on the side set by the player's strong hand. The component
 * alternates between an interval state, which waits on a timer and then retries showing the
 * button, and a stay state, in which the button bounces twice every ten seconds. Init must run
 * first because it builds the state ids, step ids and bounce curve that _Update compares against.
 * Tapping the button opens a confirm message, and the outcome of that message or of the ad returns
 * the component to one of these two states.
 */
using System;
using UnityEngine;

public class UI__Gameplay__Free_Candy : MyBehaviour
{
    public Manager mag;
    public Ads ads;
    public GameObject anchor_Obj;
    public GameObject button_Obj;
    public BoxCollider button_Collider;
    public GameObject button_Pivot;
    public GameObject[] button_Text_Objs;
    public UILabel[] button_Text_Labels;
    private bool active;
    private int  state;
    private float timer;
    public class __State
    {
        public int stay;
        public int interval;
    };
    public __State __state = new __State();
    public readonly float time = 5.0f;
    public class Animation
    {
        public class _Step
        {
            public int spring;
            public int interval;
        };
        public _Step _step = new _Step();
        public class _Time
        {
            public readonly float Interval = 10.0f;
        };
        public _Time _time = new _Time();
        public int step;
        public float timer;
        public class Spring
        {
            public AnimationCurve anim;
            public readonly float time = 0.2f;
            public readonly float position_Y_Offset = 1.5f;
            public readonly int number = 2;
        };
        public Spring spring = new Spring();
        public int   number;
    };
    public Animation animation = new Animation();
    public class _Text
    {
        public string free = "FREE";
        public class Confirm
        {
            public string title = "GET [Number] CANDIES!";
            public string content = "WATCH VIDEO TO GET FREE CANDYS.";
            public string button = "WATCH";
        };
        public Confirm confirm = new Confirm();
    };
    public _Text _text = new _Text();
    public class _Layout
    {
        public readonly float button_Position_X = 15.0f;
        public readonly float button_Collider_X = -2.5f;
    };
    public _Layout _layout = new _Layout();
    public void Init()
    {
        Init__State(); Init__Animation__Step(); Init__Animation__Curve(); Interval__Start();
    }
    private void Init__State()
    {
        int Order_Sequence = -1;
        Order(ref Order_Sequence, ref __state.stay);
        Order(ref Order_Sequence, ref __state.interval);
        // The component starts out waiting, so the button stays hidden until the interval timer
        // first runs out.
        Set(ref state, __state.interval);
    }
    private void Init__Animation__Step()
    {
        int Order_Sequence = -1;
        Order(ref Order_Sequence, ref animation._step.spring);
        Order(ref Order_Sequence, ref animation._step.interval);
        // The two Order calls share one counter, so spring and interval get ids from the same
        // sequence; _Update's step++ relies on interval coming directly after spring.
        Set(ref animation.step, animation._step.spring);
    }
    private void Init__Animation__Curve()
    {
        // The curve rises from 0 to 1.5 at time.Half() and falls back to 0 at 0.2, giving one
        // up-and-down hop of the pivot per spring cycle.
        animation.spring.anim = new AnimationCurve(
        new Keyframe(0f, 0f), 
        new Keyframe(animation.spring.time.Half(), animation.spring.position_Y_Offset), 
        new Keyframe(animation.spring.time, 0f));
    }
    public void _Start()
    {
        // If any condition fails, the button is hidden and active is cleared, so _Update stops
        // running until something sets active again.
        if (Term_Start())
        {
            True(ref active);
            Set(ref state, __state.stay);
            // Resetting step, timer and number makes every showing begin with a fresh two-hop
            // bounce.
            Set(ref animation.step, animation._step.spring);
            Zero(ref animation.timer);
            Zero(ref animation.number);
            True(button_Obj);
            PosZero(button_Pivot);
            AngleZero(button_Pivot);
            Text();
            Layout();
        }
        else Disable();
    }
    private bool Term_Start()
    {
        // The button is offered only during active gameplay, outside the tutorial, with ad pop-ups
        // enabled, while no video is being recorded, and outside a multiplayer world.
        if (mag.main.state == _State.gameplay.active && 
            !mag.tutorial.active && 
             Global.setting.advertise.is_Ad_Pop && 
            !mag.ui.gameplay.video.is_Recording && 
            !mag.multi.Term_Multiplay_World()) return true;
        return false;
    }
    public void Disable()
    {
        False(ref active);
        False(button_Obj);
    }
    private void Text()
    {
        Language_Set(button_Text_Objs, ref button_Text_Labels, _text.free);
    }
    private void Layout()
    {
        int Strong_Sign = 1;
        // The sign mirrors all three X values, so a left-handed player gets the button at -15
        // instead of 15 and the collider centre at 2.5 instead of -2.5.
        if (Global.setting.player.strong_Hand == _Player._strong_Hand.left) Set(ref Strong_Sign, -1);
        else Set(ref Strong_Sign, 1);
        PosSetX(anchor_Obj, _Screen._anchor.width_Half.Opposite() * Strong_Sign);
        PosSetX(button_Obj, _layout.button_Position_X * Strong_Sign);
        Collider_Center_X(ref button_Collider, _layout.button_Collider_X * Strong_Sign);
    }
	public void _Update()
    {
        if (Term_Update())
        {
            if (state == __state.stay)
            {
                if (animation.step == animation._step.interval)
                {
                    // When the ten-second pause ends and the step loops back to spring, the hop
                    // count is cleared so two more hops follow.
                    if (Term_Timer_Step_Loop(ref animation.step, animation._step.spring, animation._step.interval, ref animation.timer, animation._time.Interval, true))
                    Zero(ref animation.number);
                }
                else if (animation.step == animation._step.spring)
                {
                    PosSetY(button_Pivot, animation.spring.anim.Evaluate(animation.timer));
                    // Each completed 0.2-second hop raises number; after the second one the step
                    // moves on to the pause and the pivot is snapped back to its rest height.
                    if (Term_Timer_Step(ref animation.number, ref animation.timer, animation.spring.time, true) && animation.number >= animation.spring.number)
                    {
                        animation.step++;
                        PosZero(button_Pivot);
                    }
                }
            }
            else if (state == __state.interval && Term_Timer(ref timer, time, true))
            {
                // _Start re-checks the show conditions, so a failed check simply disables the
                // button instead of looping.
                _Start();
            }
        }
    }
    private bool Term_Update()
    {
        if (mag.main.state == _State.gameplay.active && 
            active) return true;
        return false;
    }
    public void Interval__Start()
    {
        True(ref active);
        Set(ref state, __state.interval);
        // The timer starts at 2 (5 − 3) rather than at zero as in Finished, so the first wait
        // after Init differs from the wait after a watched ad.
        Set(ref timer, time - 3.0f);
        False(button_Obj);
    }
    public void Input_Confirm()
    {
        // The button is hidden while the confirm message is open; closing the message or a failed
        // ad brings it back through _Start.
        Disable();
        string title = _text.confirm.title;
        // The [Number] key in the title is replaced with the current free-candy amount.
        String_Replace(ref title, str_Key_Number, mag.ui.menu.get_Candy.candys.free.ToString());
        mag.ui.message.OK(_State.gameplay.free_Candys_Confirm, title, _text.confirm.content, _text.confirm.button);
        mag.sound.Tap();
    }
    public void Input_Confirm_OK()
    {
        // In debug builds the ad is skipped and the finished path runs at once.
        if (!Global.is_Debug)
        {
            mag.sound.Tap();
            ads.Show(ads.__state.item);
        }
        else ads.Finished();
    }
    public void Finished()
    {
        Message_Disable();
        True(ref active);
        // After a successful ad, the button stays hidden for a full interval starting from zero
        // before it can be offered again.
        Set(ref state, __state.interval);
        Zero(ref timer);
        Active(button_Obj, false);
    }
    public void Failed()
    {
        Message_Disable();
        _Start();
    }
    private void Message_Disable()
    {
        mag.ui.message.Disable(_State.gameplay.active, false);
    }
    public void Input_Confirm_Close()
    {
        Message_Disable();
        _Start();
        mag.sound.Tap();
    }
};
