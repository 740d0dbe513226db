/*
 * Sets the X placement of the parts of a world detail entry from a fixed table of offsets, each
 * multiplied by the global layout direction so one table serves both directions. Init reads the
 * direction once and passes each offset times that factor to PosSetX. It also hands the label
 * pivots, the rate background sprite and the pen icon to helpers inherited from MyBehaviour. The
 * public object and label fields are read by Init, so they need to be assigned before it is
 * called.
 */
using UnityEngine;

public class Network__Single__World_Cloud__Detail__Prefab : MyBehaviour
{
	//Init
	public GameObject snapshot_Root;
	public GameObject snapshot_Texture_Obj;
	public UITexture  snapshot_Texture;
	public GameObject snapshot_Empty_Obj;
	public GameObject snapshot_Text_Root;
	public GameObject[] snapshot_Text_Objs;
	public UILabel[] snapshot_Text_Labels;
	public GameObject snapshot__Rate__Root;
	public GameObject snapshot__Rate__Heart__Obj;
	public GameObject snapshot__Rate__Value__Obj;
	public UILabel    snapshot__Rate__Value__Label;
	public GameObject snapshot__Rate__Bg__Obj;
	public UISprite   snapshot__Rate__Bg__Sprite;
	public GameObject snapshot__Zoom__Root;
	public GameObject button__Rate__Root;
	public GameObject button__Rate__Heart__Obj;
	public GameObject button__Rate__Text__Root;
	public GameObject[] button__Rate__Text__Objs;
	public UILabel[] button__Rate__Text__Labels;
	public GameObject world_Size_Label_Obj;
	public UILabel    world_Size_Label;
	public GameObject content_Root;
	public GameObject title_Text_Root;
	public GameObject[] title_Text_Objs;
	public UILabel[] title_Text_Labels;
	public GameObject title_Input_Obj;
	public GameObject title_Input_Name_Obj;
	public GameObject title_Input_Name_Label_Obj;
	public UILabel    title_Input_Name_Label;
	public GameObject title_Input_Pen_Obj;
	public GameObject title_Input_Bg_Obj;
	public GameObject timer_Root;
	public GameObject timer_Hand;
	public UILabel    timer_Label;
	/// <summary>
	/// Holds only readonly offsets, and Init only reads it, so every instance gets the same
	/// numbers.
	/// </summary>
	public _Layout _layout = new _Layout();
	
	public void Init()
	{
		// Read once so every offset below is scaled by the same factor; with a direction of -1,
		// the screenshot root offset of -52 becomes 52.
		int _direction = Global.layout.direction;
		
		PosSetX(snapshot_Root, _layout.position_X.screenshot.root * _direction);
		PosSetX(snapshot__Rate__Root, _layout.position_X.screenshot.rate.root * _direction);
		// The rate value label gets the fixed offset -1.5, not multiplied by the direction, with
		// pivot argument 1; the title labels below use -1 and 0 instead.
		Label_Language_Pivot(snapshot__Rate__Value__Obj, ref snapshot__Rate__Value__Label, 1, _layout.position_X.screenshot.rate.value);
		Sprite_Pivot(ref snapshot__Rate__Bg__Sprite, _direction);
		// The background X is set to 0 whatever the direction, unlike the other rate parts.
		PosSetX(snapshot__Rate__Bg__Obj, 0f);
		PosSetX(snapshot__Zoom__Root, _layout.position_X.screenshot.zoom * _direction);
		PosSetX(button__Rate__Heart__Obj, _layout.position_X.screenshot.button_Rate.heart * _direction);
		PosSetX(button__Rate__Text__Root, _layout.position_X.screenshot.button_Rate.text * _direction);
		
		PosSetX(content_Root, _layout.position_X.content.root * _direction);
		PosSetX(title_Text_Root, _layout.position_X.content.text * _direction);
		Labels_Language_Pivot(title_Text_Objs, ref title_Text_Labels, -1, 0f);
		PosSetX(title_Input_Name_Obj, _layout.position_X.content.button_Title.text * _direction);
		Label_Language_Pivot(title_Input_Name_Label_Obj, ref title_Input_Name_Label, -1, 0f);
		PosSetX(title_Input_Pen_Obj, _layout.position_X.content.button_Title.pen * _direction);
		// The direction is also used as the pen's X scale, so the sign of its scale follows the
		// layout.
		ScaleSetX(title_Input_Pen_Obj, _direction);
		
		PosSetX(timer_Root, _layout.position_X.timer * _direction);
	}
	
	/// <summary>
	/// The nesting matches the groups of fields Init places; each number is an X offset before it
	/// is multiplied by the direction.
	/// </summary>
	public class _Layout
	{
		public Position_X position_X = new Position_X();
		public class Position_X
		{
			public Screenshot screenshot = new Screenshot();
			public class Screenshot
			{
				public readonly float root = -52f;
				public Rate rate = new Rate();
				public class Rate
				{
					public readonly float root = 24f;
					public readonly float value = -1.5f;
					public readonly float heart_Offset = -3.5f;
				};
				public readonly float zoom = 20f;
				public Button_Rate button_Rate = new Button_Rate();
				public class Button_Rate
				{
					public readonly float heart = -9f;
					public readonly float text = 6f;
				};
			}
			public Content content = new Content();
			public class Content
			{
				public readonly float root = 34.5f;
				public readonly float text = -34f;
				public Button_Title button_Title = new Button_Title();
				public class Button_Title
				{
					public readonly float text = -34.5f;
					public readonly float pen = 34.5f;
				}
			}
			/// <summary>
			/// The timer uses the same 34.5 as the content root and the pen.
			/// </summary>
			public readonly float timer = 34.5f;
		}
	}
}
