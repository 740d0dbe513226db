/*
 * Displays short timed notifications in gameplay: room creation, guests arriving or leaving, host
 * change, and candies received from a guest. Each public message method first shows the root and
 * exactly one child panel through Enable, then fills in its text, and finally calls Timer_Start.
 * _Update then hides the root once the timer reaches five seconds. The candy message also renders
 * the sending guest's head and centres the head and text together.
 */
using System;
using UnityEngine;

public class UI__Gameplay__Message : MyBehaviour
{
    public Manager mag;
    public GameObject root;
    public GameObject[] objs;
    /// <summary>
    /// Remembers the panel chosen by the latest Enable call, so Candy_Receive can re-centre that
    /// same panel.
    /// </summary>
    private  GameObject obj;
    public GameObject[] text_Objs;
    public UILabel[] text_Labels;
    public GameObject image_Head_Pivot;
    [NonSerialized] public GameObject image_Head_Obj;
    [NonSerialized] public Player__Image__Head image_Head;
    public GameObject text_Obj;
    public UILabel text_Label;
    /// <summary>
    /// Only while this is true does _Update advance the timer and eventually hide the root.
    /// </summary>
    [NonSerialized] public bool is_Active;
    [NonSerialized] public float timer;
    [NonSerialized] public readonly float time = 5.0f;
    public class _Id
    {
        public int text;
        public int general;
    };
    public _Id _id = new _Id();
    public class Position_Y
    {
        public readonly float up = 28.5f;
        public readonly float down = 10.5f;
    };
    public Position_Y position_Y = new Position_Y();
    public class _Text
    {
        public string is_Arrive = "[Player_Name] is arrive!";
        public string have_Left = "[Player_Name] have left.";
        public string host_Change = "YOU ARE ROOM MASTER NOW.";
        public string give_You = "Candies received from [Player_Name]: [Number]";
	};
	public _Text _text = new _Text();
	public class _Width
	{
		public readonly float head = 16.5f;
	};
	public _Width _width = new _Width();
	public void Init()
	{
		Init_Array();
		Init_Instantiate();
	}
	private void Init_Array()
	{
        int Order_Sequence = -1;
        Order(ref Order_Sequence, ref _id.text);
        Order(ref Order_Sequence, ref _id.general);
	}
	private void Init_Instantiate()
	{
        // Creates the head image under its pivot once and sets its draw depth; Candy_Receive later
        // only re-dresses this same instance.
        mag.character.sprite.Image_Head__Instantiate(ref image_Head_Pivot, ref image_Head_Obj, ref image_Head);
        mag.character.sprite.Depth__Menu__Head(ref image_Head);	
		False(ref is_Active);
	}
    private void Enable(int Id)
    {
        Active(root, true);
        // Every other panel is turned off, so only the panel for the requested id stays visible.
        for (int i=0; i<objs.Length; i++)
        {
            if (i == Id) 
            { 
                obj = objs[i];
                Active(obj, true); 
            }
            else Active(objs[i], false);
        }
    }
    private void General_False()
    {
        Active(text_Obj, false);
    }
    private void Timer_Start()
    {
        Zero(ref timer);
        True(ref is_Active);
    }
    public void _Update()
    {
        if (is_Active)
        {
            // The root is hidden once the timer reaches time (5 seconds), and is_Active is cleared
            // so the check stops until the next message.
            if (Term_Timer(ref timer, time, false))
            {
                Active(root, false);
                False(ref is_Active);
            }
        }
    }
    public void Create_Room_Success()
    {
        Enable(_id.text);
        Language_Set(text_Objs, ref text_Labels, mag.network.single.multiplayer.world.create.configure._setting._text.create_Success);
        Timer_Start();
    }
    public void Is_Arrive(string Guest_Profile_Name)
    {
        Enable(_id.text);
        string Message = _text.is_Arrive;
        String_Replace(ref Message, str_Key_Player_Name, Guest_Profile_Name);
        Language_Set(text_Objs, ref text_Labels, Message, _Language.font_Type.dynamic);
        Timer_Start();
    }
    public void Have_Left(int Guest_Id)
    {
        // An out-of-range guest id shows nothing and leaves any current message and timer
        // unchanged.
        if (mag.guest.guests.Count > Guest_Id)
        {
            Enable(_id.text);
            string Message = _text.have_Left;
            String_Replace(ref Message, str_Key_Player_Name, mag.guest.guests[Guest_Id].account.user_Name);
            Language_Set(text_Objs, ref text_Labels, Message, _Language.font_Type.dynamic);
            Timer_Start();
        }
    }
    public void Host_Change()
    {
        Enable(_id.text);
        Language_Set(text_Objs, ref text_Labels, _text.host_Change);
        Timer_Start();
    }
    public void Candy_Receive(int Guest_Id, int Candy)
    {
        if (mag.guest.guests.Count > Guest_Id)
        {
            Enable(_id.general);
            Head_Set(Guest_Id);
            Active(text_Obj, true);
            string text = _text.give_You;
            String_Replace(ref text, str_Key_Player_Name, mag.guest.guests[Guest_Id].account.user_Name);
            String_Replace(ref text, str_Key_Number, Candy.Value_Abb());
            Label_Text(ref text_Label, text);
            // The text starts 16.5 units right of the head. For example, a label 100 wide at scale
            // 1 gives x = 116.5, and the panel is shifted to -58.25 so that head and text are
            // centred as a group.
            float x = _width.head;
            PosSetX(text_Obj, x);
            x += text_Label.width * ScaleX(text_Obj);
            PosSetX(obj, x.Half().Opposite());
            Timer_Start();
        }
    }
    private void Head_Set(int Guest_Id)
    {
        // Resets the menu blink step to one before the head is redrawn with the guest's head and
        // hat dressing.
        One(ref mag.ui.menu.image.blink.step);
        mag.character.sprite.Set__Head(ref image_Head, _Image.state.idle.standard.standard, mag.character.state._id.idle.standard, mag.guest.guests[Guest_Id].dressing_Id[_Dressing._type.head], mag.guest.guests[Guest_Id].dressing_Id[_Dressing._type.hat], true);
        mag.character.sprite.Menu__Head__Refresh(ref image_Head, mag.guest.guests[Guest_Id].dressing_Id);
    }
};
