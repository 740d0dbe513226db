/*
 * Drives the character's stair and climb poses. Timed sprite steps pick a body frame from the walk
 * or climb tables. The idle routines build looping arm-swing curves in a Setup call, and a
 * matching Run call samples those curves on each tick. Which arm moves and which frame table is
 * used depend on whether the handheld dressing is an open umbrella, which is checked through mag.
 * The caller owns the curves, timers and step counters and passes them by ref. This component
 * keeps only fixed tuning values, plus the climb direction ids and the slash curve that Init
 * builds.
 */
using UnityEngine;

public class Character__State__Standard__Interact : MyBehaviour 
{/*---Base Script */

	//*********************************************
	/*---Interact State Event---*/
	//*********************************************
	public Manager mag;
	public Character__Manager chr;
	public Character__Sprite sprite;
	public Character__State__Term term;
	public Character__State__Standard standard;

	/// <summary>
	/// Must run after standard is assigned, because the climb slash curve reads its start angle
	/// from standard.action.
	/// </summary>
	public void Init()
	{
		Climb_Init ();
	}

	//********************************************
	/*---Stair---*/
	//********************************************
	public _Stair _stair = new _Stair();
	public class _Stair
	{
		/// <summary>
		/// Upper bound handed, together with 1, to Term_Timer_Step_Loop for Sprite_Step in both
		/// stair directions.
		/// </summary>
		public readonly int step= 6; 
		public Speed speed= new Speed();
			public class Speed
			{
				public readonly float x_Rate = 0.75f;
				public readonly float ratio = 2;
			}
		public Idle idle= new Idle();
			public class Idle
			{
				public Animation animation= new Animation();
					public class Animation
					{
						/// <summary>
						/// Idle period used as the time of the last keyframe and also as the
						/// Term_Timer limit in Run, so the timer and the curve span share one
						/// value.
						/// </summary>
						public readonly float time= 2;
						public Offset offset= new Offset();
							public class Offset
							{
								/// <summary>
								/// Swing added at the curve midpoint. For example, an arm at 30
								/// reaches 40 at time 1 (the other arm reaches 30 plus
								/// Opposite(10)), and both are back at 30 at time 2.
								/// </summary>
								public readonly float angle= 10;
							}
					}
			}
	}

	//***Sprite***
	public void Stair_Up_Sprite_Run(ref Player__Image Image,ref int Sprite_Step,ref float Sprite_Timer,int[] Dressing_Id,int Depth_Id)
	{
		// A new frame is chosen only when Term_Timer_Step_Loop returns true; otherwise the current
		// body sprite stays.
		if(Term_Timer_Step_Loop(ref Sprite_Step,1,_stair.step,ref Sprite_Timer,time_Interval_Action,true))
		{
			int last = Last(Sprite_Step);

			// The range is checked against the standard table only, yet the same index also reads
			// the umbrella table, so the umbrella frame table must be at least as long as the
			// standard one.
			if(Inside_Equal(last, 0,Last(_Image.state.walk.back.standard.Length)))
			{
				int umberlla_Id = Dressing_Id[_Dressing._type.handheld];

				int elementId = 0;
				// An open umbrella swaps in the umbrella-pose frames, using the same index either
				// way.
				if(mag.dressing.handheld.term.Umberlla__Open(umberlla_Id))
				{
					Set(ref elementId,_Image.state.walk.back.umberlla[last]);
				}
				else
				{
					Set(ref elementId,_Image.state.walk.back.standard[last]);
				}
				mag.character.sprite.Set__Body(ref Image,elementId,Dressing_Id,false,Depth_Id);
			}

		}
	}

	//***Animation***
	//Common
	public void Stair_Up_Idle_Animation_Setup(Player__Image Image,int[] Dressing_Id,ref float Timer
		,ref AnimationCurve Arm_Right_Root,ref AnimationCurve Arm_Left_Root)
	{
		// Setting Timer to zero aligns Run's first sample with the first keyframe, which equals
		// the arm's current angle, so the swing starts without a jump.
		Zero (ref Timer);
		int umberlla_Id = Dressing_Id[_Dressing._type.handheld];

		float time = this._stair.idle.animation.time;

		// With an open umbrella the right arm is left alone: Arm_Right_Root is not rebuilt and
		// keeps whatever curve the caller passed in.
		if(!mag.dressing.handheld.term.Umberlla__Open(umberlla_Id))
		{
			float start = AngleZ (Image.arm_Right_Upper_Root);
			// The three keys return to start at time, so each period ends where it began. The
			// right arm's peak uses Opposite of the offset, while the left arm below adds the
			// offset itself.
			Arm_Right_Root = new AnimationCurve (
				new Keyframe [3] {
					new Keyframe (0, start), new Keyframe (Half(time), start +Opposite(this._stair.idle.animation.offset.angle)), new Keyframe (time, start)
				}
			);
		}

		float angle = AngleZ (Image.arm_Left_Upper_Root);
		Arm_Left_Root = new AnimationCurve (
			new Keyframe [3] {
				new Keyframe (0, angle), new Keyframe (Half(time), angle +this._stair.idle.animation.offset.angle), new Keyframe (time, angle)
			}
		);
	}

	/// <summary>
	/// Must follow Stair_Up_Idle_Animation_Setup with the same umbrella state, because the curve
	/// Setup skipped is the one Run skips. If the state changed in between, Run would sample a
	/// curve Setup never built.
	/// </summary>
	public void Stair_Up_Idle_Animation_Run(Player__Image Image,int[] Dressing_Id,ref float Timer
		,AnimationCurve Arm_Right_Root,AnimationCurve Arm_Left_Root)
	{
		Term_Timer(ref Timer,this._stair.idle.animation.time,true);
		int umberlla_Id = Dressing_Id[_Dressing._type.handheld];
		if(!mag.dressing.handheld.term.Umberlla__Open(umberlla_Id))
		{
			AngleSet (Image.arm_Right_Upper_Root, Arm_Right_Root.Evaluate (Timer));
		}
		AngleSet (Image.arm_Left_Upper_Root, Arm_Left_Root.Evaluate (Timer));
	}

	//**********************************************
	/*---Stair Down---*/
	//**********************************************
	//***Sprite***
	public void Stair_Down_Sprite_Run(ref Player__Image Image,ref int Sprite_Step,ref float Sprite_Timer,int[] Dressing_Id,int Depth_Id)
	{
		if(Term_Timer_Step_Loop(ref Sprite_Step,1,_stair.step,ref Sprite_Timer,time_Interval_Action,true))
		{
			Stair_Down_Sprite_Refresh (ref Image, Sprite_Step, Dressing_Id, Depth_Id);
		}
	}
	/// <summary>
	/// Can be called on its own to redraw the frame for the current step without the timer gate. It
	/// uses the same selection as stair up but reads the walk.front tables.
	/// </summary>
	public void Stair_Down_Sprite_Refresh(ref Player__Image Image,int Sprite_Step,int[] Dressing_Id,int Depth_Id)
	{
		int last = Last(Sprite_Step);
		if(Inside_Equal(last, 0,Last(_Image.state.walk.front.standard.Length)))
		{
			int umberlla_Id = Dressing_Id[_Dressing._type.handheld];

			int elementId = 0;
			if(mag.dressing.handheld.term.Umberlla__Open(umberlla_Id))
			{
				Set(ref elementId,_Image.state.walk.front.umberlla[last]);
			}
			else
			{
				Set(ref elementId,_Image.state.walk.front.standard[last]);
			}
			mag.character.sprite.Set__Body(ref Image,elementId,Dressing_Id,false,Depth_Id);
		}
	}

	//***Animation***
	public void Stair_Down_Idle_Animation_Setup(Player__Image Image,int[] Dressing_Id,ref float Timer
		,ref AnimationCurve Arm_Right_Root,ref AnimationCurve Arm_Left_Root)
	{
		Zero (ref Timer);
		int umberlla_Id = Dressing_Id[_Dressing._type.handheld];

		float time = this._stair.idle.animation.time;

		// Mirrors the stair-up setup with the arms swapped. Here the right arm always swings and
		// gains the offset, while the left arm takes Opposite of it and is skipped when the
		// umbrella is open.
		float start = AngleZ (Image.arm_Right_Upper_Root);
		Arm_Right_Root = new AnimationCurve (
			new Keyframe [3] {
				new Keyframe (0, start), new Keyframe (Half(time), start + this._stair.idle.animation.offset.angle), new Keyframe (time, start)
			}
		);

		if(!mag.dressing.handheld.term.Umberlla__Open(umberlla_Id))
		{
			float angle = AngleZ (Image.arm_Left_Upper_Root);
			Arm_Left_Root = new AnimationCurve (
				new Keyframe [3] {
					new Keyframe (0, angle), new Keyframe (Half(time), angle + Opposite(this._stair.idle.animation.offset.angle)), new Keyframe (time, angle)
				}
			);
		}
	}

	/// <summary>
	/// Pairs with Stair_Down_Idle_Animation_Setup; here the left arm is the one gated by the
	/// umbrella check.
	/// </summary>
	public void Stair_Down_Idle_Animation_Run(Player__Image Image,int[] Dressing_Id,ref float Timer
		,AnimationCurve Arm_Right_Root,AnimationCurve Arm_Left_Root)
	{
		Term_Timer(ref Timer,this._stair.idle.animation.time,true);
		int umberlla_Id = Dressing_Id[_Dressing._type.handheld];
		AngleSet (Image.arm_Right_Upper_Root, Arm_Right_Root.Evaluate (Timer));
		if(!mag.dressing.handheld.term.Umberlla__Open(umberlla_Id))
		{
			AngleSet (Image.arm_Left_Upper_Root, Arm_Left_Root.Evaluate (Timer));
		}
	}


	//***********************************************
	/*---Climb---*/
	//************************************************
	public _Climb _climb = new _Climb();
	/// <summary>
	/// Climb tuning values plus the direction ids, which are mutable and filled by
	/// Climb_Init_Direction; slash.arm_Angle_Anim is filled by Climb_Init_Animation.
	/// </summary>
	public class _Climb
	{
		public Direction direction= new Direction();
			public class Direction
			{
				public int up;
				public int down;
				public int left;
				public int right;
			}
		public Speed speed= new Speed();
			public class Speed
			{
				public readonly float x_Rate = 0.5f;
				public readonly float fast_Rate = 2;
			}
		public Sprite sprite= new Sprite();
			public class Sprite
			{
				public readonly float time = 0.10f;
				public readonly float fast_Rate = 0.75f;
			}
		public Slash slash= new Slash();
			public class Slash
			{
				public readonly float time = 0.15f;
				public AnimationCurve arm_Angle_Anim;
			}
		public Idle idle=new Idle();
			public class Idle
			{
				public Animation animation= new Animation();
					public class Animation
					{
						public readonly float time= 2;
						public Offset offset= new Offset();
							public class Offset
							{
								public readonly float angle= 10;
							}
					}
			}
	}

	//******Direction***********
	private void Climb_Init()
	{
		Climb_Init_Direction ();
		Climb_Init_Animation ();
	}
	private void Climb_Init_Direction()
	{	//The algorithm code must follow .
		// count starts at -1 and is passed by ref to each Order call, so what each direction
		// receives depends on its place in this sequence.
		int count = -1; 
		Order (ref count, ref _climb.direction.up);
		Order (ref count, ref _climb.direction.down);
		Order (ref count, ref _climb.direction.left);
		Order (ref count, ref _climb.direction.right);
	}
	/// <summary>
	/// Builds a straight-line curve from the standard slash's downward start angle at time 0 to
	/// angle 0 at 0.15. For example, a start of 90 yields 45 at 0.075.
	/// </summary>
	private void Climb_Init_Animation()
	{
		//***Slash***
		_climb.slash.arm_Angle_Anim = AnimationCurve.Linear(0,standard.action._slash.arm_Angle_Animation.down.start,_climb.slash.time,0);
	}


	//***Sprite***
	public void Climb__Sprite__Refresh(ref Player__Image Image,int Sprite_Step,int[] Dressing_Id,int Depth_Id)
	{
		// Sprite_Step is treated as 1-based, so step 1 maps to move[0]; the index is checked with
		// Inside_Equal against 0 and the last slot before use.
		int temp_Step = Sprite_Step - 1;
		if(Inside_Equal(temp_Step, 0, _Image.state.climb.move.Length - 1))
		{
			// Uses the sprite field rather than mag.character.sprite, unlike the stair methods, so
			// sprite must be assigned.
			sprite.Set__Body(ref Image, _Image.state.climb.move[temp_Step], Dressing_Id, false, Depth_Id);
		}
	}

	public void Climb_Blow_Bubble_Move_Refresh(ref Player__Image Image,int Sprite_Step,int[] Dressing_Id,int Depth_Id)
	{
		// Same 1-based mapping as Climb__Sprite__Refresh, applied to the blow_Bubble.move table.
		int temp_Step = Sprite_Step - 1;
		if(Inside_Equal(temp_Step, 0, _Image.state.climb.blow_Bubble.move.Length - 1))
		{
			sprite.Set__Body(ref Image, _Image.state.climb.blow_Bubble.move[temp_Step], Dressing_Id, false, Depth_Id);
		}
	}

	//***Animation***
	public void Climb_Idle_Animation_Setup(Player__Image Image,int[] Dressing_Id,ref int Animation,ref float Timer
		,ref AnimationCurve Arm_Right_Root,ref AnimationCurve Arm_Left_Root)
	{
		// Follows the stair-up pattern with the climb tuning values: the left arm always swings by
		// the offset, and the right arm swings by Opposite of it unless the umbrella is open.
		Zero (ref Timer);
		int umberlla_Id = Dressing_Id[_Dressing._type.handheld];

		float time = this._climb.idle.animation.time;

		if(!mag.dressing.handheld.term.Umberlla__Open(umberlla_Id))
		{
			float start = AngleZ (Image.arm_Right_Upper_Root);
			Arm_Right_Root = new AnimationCurve (
				new Keyframe [3] {
					new Keyframe (0, start), new Keyframe (Half(time), start +Opposite(this._climb.idle.animation.offset.angle)), new Keyframe (time, start)
				}
			);
		}

		float angle = AngleZ (Image.arm_Left_Upper_Root);
		Arm_Left_Root = new AnimationCurve (
			new Keyframe [3] {
				new Keyframe (0, angle), new Keyframe (Half(time), angle+this._climb.idle.animation.offset.angle), new Keyframe (time, angle)
			}
		);
	}

	public void Climb_Idle_Animation_Run(Player__Image Image,int[] Dressing_Id,int Animation,ref float Timer
		,AnimationCurve Arm_Right_Root,AnimationCurve Arm_Left_Root)
	{
		// Must follow Climb_Idle_Animation_Setup with the same umbrella state, since
		// Arm_Right_Root is rebuilt there only when the umbrella is closed.
		Term_Timer(ref Timer,this._climb.idle.animation.time,true);
		int umberlla_Id = Dressing_Id[_Dressing._type.handheld];
		if(!mag.dressing.handheld.term.Umberlla__Open(umberlla_Id))
		{
			AngleSet (Image.arm_Right_Upper_Root, Arm_Right_Root.Evaluate (Timer));
		}
		AngleSet (Image.arm_Left_Upper_Root, Arm_Left_Root.Evaluate (Timer));
	}
}
