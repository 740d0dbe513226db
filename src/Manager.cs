using UnityEngine;

/// <summary>
/// Starts the game: orders the states, reads the image databases while the loading animation
/// runs, then inits the character and the interface and calls the per-frame updates.
/// </summary>
public class Manager : MyBehaviour
{
    public Init__State init_State;
    public Init__Image__State init_Image_State;
    public Init__Db__Image image;
    public Ads ads;
    public Main__Manager main;
    public Character__Manager character;
    public Player__Manager player;
    public Effect__Manager effect;
    public Physics__Manager physics;
    public Dressing__Manager dressing;
    public UI__Manager ui;
    public Tutorial__Manager tutorial;
    public Multi__Manager multi;
    public Sound__Manager sound;
    public Guest__Manager guest;
    public Network__Manager network;
    void Start()
    {
        init_State.Init();
        init_Image_State.Init();
        Set(ref main.state, _State.init);
        Set(ref main.state, _State.loading_Animation);
        image.Init();
    }
    void Update()
    {
        if (main.state == _State.loading_Animation)
        {
            image.Progress();
            if (image.is_Done)
            {
                Init();
            }
        }
        else
        {
            _Update();
        }
    }
    void Init()
    {
        character.Init();
        // The player stands in the idle pose.
        character.sprite.Set__Body(ref player.image, _Image.state.idle.standard.standard, player.dressing_Id, false, ZERO);
        ui.menu.Init();
        ui.gameplay.free_Candy.Init();
        ui.menu.get_Candy.Init();
        ui.gameplay.message.Init();
        Set(ref main.state, _State.gameplay.active);
    }
    void _Update()
    {
        ads._Update();
        ui.gameplay.free_Candy._Update();
        ui.gameplay.message._Update();
        ui._Update();
        if (main.state == _State.menu.get_Candys)
        {
            ui.menu.get_Candy.Free_Candy_Timer_Update();
        }
    }
}
