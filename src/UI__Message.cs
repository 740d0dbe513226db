/*
 * A one-button dialog. OK shows it with the title, content and button texts in the language's font
 * and moves the game to the given state; Disable hides it and sets the next state.
 */
using UnityEngine;

/// <summary>
/// The dialog with a title, a content and one button.
/// </summary>
public class UI__Message : MyBehaviour
{
    public Manager mag;
    public GameObject root;
    public GameObject[] title_Objs;
    public UILabel[] title_Labels;
    public GameObject[] content_Objs;
    public UILabel[] content_Labels;
    public GameObject[] button_Objs;
    public UILabel[] button_Labels;
    public class Common
    {
        public class Texts
        {
            public string ok = "OK";
        };
        public Texts texts = new Texts();
    };
    public Common common = new Common();
    public void OK(int State, string Title, string Content, string Button)
    {
        True(root);
        Language_Set(title_Objs, ref title_Labels, Title);
        Language_Set(content_Objs, ref content_Labels, Content);
        Language_Set(button_Objs, ref button_Labels, Button);
        Set(ref mag.main.state, State);
    }
    public void Disable(int State, bool Menu)
    {
        False(root);
        Set(ref mag.main.state, State);
        // Leaving for gameplay shows its interface again; with Menu true, the gameplay interface
        // is left as it was.
        if (!Menu) mag.ui.gameplay.Enable(true);
    }
}
