/*
 * Menu page switching: Init numbers the page and close-button ids, then Enable and Button_Close
 * show the one object whose index matches and hide the rest.
 */
using UnityEngine;

/// <summary>
/// The menu: its pages, title, close or back button and the page and bottom bars.
/// </summary>
public class UI__Menu : MyBehaviour
{
    public UI__Menu__Get_Candy get_Candy;
    public GameObject root;
    public GameObject[] objs;
    public GameObject[] button_Close_Objs;
    public GameObject[] title_Objs;
    public UILabel[] title_Labels;
    public GameObject page_Root;
    public GameObject bottom_Root;
    public GameObject item_Page_Root;
    public class Id
    {
        public int get_Candys;
    };
    public Id _id = new Id();
    public class Close
    {
        public int close;
        public int back;
    };
    public Close _close = new Close();
    public class Image
    {
        public class Blink
        {
            public int step;
        };
        public Blink blink = new Blink();
    };
    public Image image = new Image();
    public void Init()
    {
        // The page ids index objs, and the close ids index button_Close_Objs.
        int Order_Sequence = -1;
        // Each list restarts at -1, so get_Candys is 0, close is 0 and back is 1.
        Order(ref Order_Sequence, ref _id.get_Candys);
        Order_Sequence = -1;
        Order(ref Order_Sequence, ref _close.close);
        Order(ref Order_Sequence, ref _close.back);
    }
    public void Enable(int Id)
    {
        True(root);
        for (int i = 0; i < objs.Length; i++)
        {
            // An Id outside objs hides every page while the root stays shown.
            Active(objs[i], i == Id);
        }
    }
    public void Button_Close(int Type)
    {
        for (int i = 0; i < button_Close_Objs.Length; i++)
        {
            // The same rule holds for the close and back buttons: only button_Close_Objs[Type]
            // stays shown.
            Active(button_Close_Objs[i], i == Type);
        }
    }
    public void Title(string Text)
    {
        // The title goes to the label of the language's font.
        Language_Set(title_Objs, ref title_Labels, Text);
    }
    public void Page_Disable()
    {
        False(page_Root);
    }
    public void Bottom_Disable()
    {
        False(bottom_Root);
    }
}
