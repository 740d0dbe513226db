/*
 * Runs the candy purchase menu, where button 0 grants a small free pack after an ad and buttons
 * 1–5 are paid packs. Init must run once before _Start: it assigns the state ids, derives each
 * button's candy amount from currency tiers plus offsets, and merges the bitmap and dynamic label
 * arrays that Refresh reads. _Start opens the menu for a calling state, and Setup then lays out
 * the buttons, arms the free pack and refreshes the labels. Paid packs come back through
 * Purchase_Complete, which adds candy with an overflow clamp. The free pack switches between
 * active and a countdown driven by Free_Candy_Timer_Update, and stays disabled in a multiplayer
 * world.
 */
using UnityEngine;

public class UI__Menu__Get_Candy : MyBehaviour {
    public Manager mag;
    /// <summary>
    /// Reference to a menu of this same type, stored in the static Iap.get_Candy during Init.
    /// </summary>
    public UI__Menu__Get_Candy get_Candy;
    public Ads ads;
    public GameObject button_Small_Root;
    public GameObject[] button_Small_Image_Objs;
    public GameObject[] button_Small_Price_Objs;
    public GameObject[] button_Small_Text_Objs;
    public GameObject[] button_Small_Bg_Objs;
    public GameObject button_Middle_Root;
    public GameObject button_Large_Root;
    public GameObject button_Large_Image_Obj;
    public GameObject[] button_Objs;
    public UILabel[] button_Price_Labels;
    public GameObject[][] button_Text_Candy_Objs;
    public UILabel[][] button_Text_Candy_Labels;
    public GameObject[] button_Text_Candy_Bitmap_Objs;
    public UILabel[] button_Text_Candy_Bitmap_Labels;
    public GameObject[] button_Text_Candy_Dynamic_Objs;
    public UILabel[] button_Text_Candy_Dynamic_Labels;
    public UISprite free_Image_Sprite;
    public UISprite free_Bg_Sprite;
    public GameObject free_Timer_Obj;
    public UILabel free_Timer_Label;
    /// <summary>
    /// Id of the screen that opened the menu. It is compared with states.gameplay to choose the
    /// close or back button, and Finished passes it back to _Start to reopen the menu the same way.
    /// </summary>
    [System.NonSerialized]
    public int state;
    /// <summary>
    /// Init passes each field to Order to give it an id, and callers pass one of these ids to
    /// _Start.
    /// </summary>
    public States states = new States();
    public Item item = new Item();
    public Candys candys = new Candys();
    public Content content = new Content();
    public Tiers tiers = new Tiers();
    public _Free_Candy _free_Candy = new _Free_Candy();
    public _Text _text = new _Text();
    public _Layout _layout = new _Layout();
    public class States {
        public int gameplay;
        public int tile;
        public int tile_Buy;
        public int dressing;
        public int dressing_Buy;
        public int handheld;
        public int handheld_Buy;
        public World world = new World();
        public class World {
            public int save;
            public int load;
            public int delete;
        }
        public int shop;
        public Unlock unlock = new Unlock();
        public class Unlock {
            public Tile tile = new Tile();
            public class Tile {
                public int menu;
                public int buy_All;
                public int type;
                public int buy_Type;
            }
            public Dressing dressing = new Dressing();
            public class Dressing {
                public int menu;
                public int buy_All;
                public int type;
                public int buy_Type;
            }
        }
        public int portrait_Edit;
        public int portrait_Edit_Buy;
    }
    public class Item {
        /// <summary>
        /// Both are sized to button_Objs.Length. candy holds the amount each button grants, and
        /// tier holds the _Currency.tiers index that amount is based on.
        /// </summary>
        public int[] candy;
        public int[] tier;
    }
    public class Candys {
        /// <summary>
        /// Amount granted by the free button at index 0.
        /// </summary>
        public int free = 5;
    }
    public class Content {
        /// <summary>
        /// Per-button value added to the tier content before scaling; every Offsets field defaults
        /// to 0.
        /// </summary>
        public int[] offset;
        public readonly int candy_Standard = 100;
        public readonly float increase_Rate = 0.05F;
        public Offsets offsets = new Offsets();
        public class Offsets {
            public int _1;
            public int _2;
            public int _3;
            public int _4;
            public int _5;
            public int _6;
        }
    }
    /// <summary>
    /// Tier indices into _Currency.tiers for buttons 0–5 in order. Button 0's tier is set, but its
    /// amount comes from Candys.free instead.
    /// </summary>
    public class Tiers {
        public int _1 = 0;
        public int _2 = 1;
        public int _3 = 4;
        public int _4 = 5;
        public int _5 = 10;
        public int _6 = 20;
    }
    public class _Free_Candy {
        /// <summary>
        /// active means the free pack can be claimed now. timer holds the remaining cooldown in
        /// seconds and counts down only while active is false.
        /// </summary>
        public bool active;
        public float timer;
        /// <summary>
        /// Grey level used to dim the free button's sprites during the cooldown.
        /// </summary>
        public float _color = 0.5F;
        public _Timer _timer = new _Timer();
        public class _Timer {
            public int minute;
            public int second;
        }
    }
    public class _Text {
        public string title = "GET CANDYS";
        public string candy = "CANDYS";
        public string free = "Free";
        public Message message = new Message();
        public class Message {
            public string title = "IAP IS CLOSED";
            public string content = "YOU CAN GO TO [SETTING > PROTECT] TO CHANGE THE SETTING.";
        }
        /// <summary>
        /// Five slots, one per paid button; Refresh reads slot i-1 for button i.
        /// </summary>
        public string[] prices = new string[5];
        public Price price = new Price();
        public class Price { 
            public string candies_100 = "$0.99";
            public string candies_405 = "$3.99";
            public string candies_550 = "$4.99";
            public string candies_1150 = "$9.99";
            public string candies_2400 = "$19.99";
        }
    }
    public class _Layout {
        /// <summary>
        /// X offsets for a layout direction of 1; Layout multiplies each one by
        /// Global.layout.direction.
        /// </summary>
        public Small small = new Small();
        public class Small {
            public readonly float root         = -57.5F;
            public readonly float image        = -14.5F;
            public readonly float text         =  7.5F;
        }
        public Middle middle = new Middle();
        public class Middle {
            public readonly float root         = -2.5F;
        }
        public Large large = new Large();
        public class Large {
            public readonly float root         = 55.0F;
        }
    }
    // Init
    public void Init() {
        // The state fields go to Order in this fixed sequence, starting from a counter of -1, so
        // each id depends on its place in this list.
        Iap.get_Candy = get_Candy;
        int order = -1;
        Order(ref order, ref states.gameplay);
        Order(ref order, ref states.tile);
        Order(ref order, ref states.tile_Buy);
        Order(ref order, ref states.dressing);
        Order(ref order, ref states.dressing_Buy);
        Order(ref order, ref states.handheld);
        Order(ref order, ref states.handheld_Buy);
        Order(ref order, ref states.world.save);
        Order(ref order, ref states.world.load);
        Order(ref order, ref states.world.delete);
        Order(ref order, ref states.shop);
        Order(ref order, ref states.unlock.tile.menu);
        Order(ref order, ref states.unlock.tile.buy_All);
        Order(ref order, ref states.unlock.tile.type);
        Order(ref order, ref states.unlock.tile.buy_Type);
        Order(ref order, ref states.unlock.dressing.menu);
        Order(ref order, ref states.unlock.dressing.buy_All);
        Order(ref order, ref states.unlock.dressing.type);
        Order(ref order, ref states.unlock.dressing.buy_Type);
        Order(ref order, ref states.portrait_Edit);
        Order(ref order, ref states.portrait_Edit_Buy);
        // The tier and offset fills below write indices 0–5, and Refresh reads only five prices
        // for buttons 1 and up, so button_Objs needs exactly six entries; with fewer, the fills
        // throw.
        item.candy = new int[button_Objs.Length];
        item.tier = new int[button_Objs.Length];
        content.offset = new int[button_Objs.Length];
        order = 0;
        Set(ref item.tier[order], tiers._1);
        order++;
        Set(ref item.tier[order], tiers._2);
        order++;
        Set(ref item.tier[order], tiers._3);
        order++;
        Set(ref item.tier[order], tiers._4);
        order++;
        Set(ref item.tier[order], tiers._5);
        order++;
        Set(ref item.tier[order], tiers._6);
        order = 0;
        Set(ref content.offset[order], content.offsets._1);
        order++;
        Set(ref content.offset[order], content.offsets._2);
        order++;
        Set(ref content.offset[order], content.offsets._3);
        order++;
        Set(ref content.offset[order], content.offsets._4);
        order++;
        Set(ref content.offset[order], content.offsets._5);
        order++;
        Set(ref content.offset[order], content.offsets._6);
        // Button 0 uses the fixed free amount, while the paid buttons scale (tier content +
        // offset) by candy_Standard.
        Set(ref item.candy[0], candys.free);
        for (int i = 1; i < button_Objs.Length; i++) {
            // Button 2 gets a flat +5 instead of the rate bonus. The other paid buttons get 5%
            // more per index above 1: with tier content 10 at i = 5, 10*100*(1+0.05*4) comes to
            // about 1200, and the int cast truncates the float product.
            if (i == 2) {
                Set(ref item.candy[i], (_Currency.tiers[item.tier[i]].content + content.offset[i])* content.candy_Standard + 5);
            } else {
                Set(ref item.candy[i], (int)((_Currency.tiers[item.tier[i]].content + content.offset[i]) * content.candy_Standard * (1 + content.increase_Rate * (i - 1))));
            }
        }
        // Pairs each button's bitmap and dynamic label in two-slot arrays indexed by bitmap and
        // @dynamic, so Refresh can pick one per language.
        button_Text_Candy_Objs = new GameObject[button_Text_Candy_Bitmap_Objs.Length][];
        button_Text_Candy_Labels = new UILabel[button_Text_Candy_Bitmap_Objs.Length][];
        for (int i = 0; i < button_Text_Candy_Objs.Length; i++) {
            button_Text_Candy_Objs[i] = new GameObject[2];
            button_Text_Candy_Labels[i] = new UILabel[2];
            button_Text_Candy_Objs[i][bitmap] = button_Text_Candy_Bitmap_Objs[i];
            button_Text_Candy_Labels[i][bitmap] = button_Text_Candy_Bitmap_Labels[i];
            button_Text_Candy_Objs[i][@dynamic] = button_Text_Candy_Dynamic_Objs[i];
            button_Text_Candy_Labels[i][@dynamic] = button_Text_Candy_Dynamic_Labels[i];
        }
        // The flat arrays are dropped after merging, so a second call to Init throws on
        // button_Text_Candy_Bitmap_Objs.Length.
        button_Text_Candy_Bitmap_Objs = null;
        button_Text_Candy_Bitmap_Labels = null;
        button_Text_Candy_Dynamic_Objs = null;
        button_Text_Candy_Dynamic_Labels = null;
        Init__Text();
    }
    // Text
    public void Init__Text() {
        // Copies the five price strings in ascending order, matching paid buttons 1–5.
        int order = 0;
        Set(ref _text.prices[order], _text.price.candies_100);
        order++;
        Set(ref _text.prices[order], _text.price.candies_405);
        order++;
        Set(ref _text.prices[order], _text.price.candies_550);
        order++;
        Set(ref _text.prices[order], _text.price.candies_1150);
        order++;
        Set(ref _text.prices[order], _text.price.candies_2400);
        order++;
    }
    // Start
    public void _Start(int State) {
        // Closes any open message and hides the gameplay UI before the menu is shown.
        mag.ui.message.Disable(_State.menu.get_Candys, true);
        mag.ui.gameplay.Enable(false);
        Set(ref state, State);
        mag.ui.currency.Enable();
        mag.ui.menu.Enable(mag.ui.menu._id.get_Candys);
        // The button reads close when the menu was opened from gameplay, and back from any other
        // state.
        if (state == states.gameplay) {
            mag.ui.menu.Button_Close(mag.ui.menu._close.close);
        } else {
            mag.ui.menu.Button_Close(mag.ui.menu._close.back);
        }
        mag.ui.menu.Title(_text.title);
        mag.ui.menu.Page_Disable();
        mag.ui.menu.Bottom_Disable();
        False(mag.ui.menu.item_Page_Root);
        Setup();
        mag.sound.Tap();
    }
    // Setup
    void Setup() {
        Layout();
        // A timer at or below 0 means no cooldown is running, and that includes the first opening,
        // when timer is still 0. In that case the free pack becomes claimable.
        if (_free_Candy.timer <= 0) {
            True(ref _free_Candy.active);
        }
        Refresh();
    }
    // Layout
    void Layout() {
        // With direction -1, the small root moves from -57.5 to 57.5, and the backgrounds and
        // large image take -1 as their X scale, mirroring the layout.
        int direction = Global.layout.direction;
        // Small
        PosSetX(button_Small_Root, _layout.small.root * direction);
        PosSetsX(button_Small_Image_Objs, _layout.small.image * direction);
        PosSetsX(button_Small_Price_Objs, _layout.small.text * direction);
        PosSetsX(button_Small_Text_Objs, _layout.small.text * direction);
        ScaleSetsX(button_Small_Bg_Objs, direction);
        // Middle
        PosSetX(button_Middle_Root, _layout.middle.root * direction);
        // Large
        PosSetX(button_Large_Root, _layout.large.root * direction);
        ScaleSetX(button_Large_Image_Obj, direction);
    }
    // Refresh
    void Refresh() {
        // Button 0 shows the translated Free label, and each button i ≥ 1 shows prices[i-1].
        for (int i = 0; i < button_Objs.Length; i++) {
            if (i == 0) {
                Label_Text(ref button_Price_Labels[i], String_Language_Fix(_text.free));
            } else {
                int order = i - 1;
                Label_Text(ref button_Price_Labels[i], _text.prices[order]);
            }
            string candy_Temp = String_Language_Fix(_text.candy);
            Language_Active(button_Text_Candy_Objs[i], ref button_Text_Candy_Labels[i]);
            string text_Temp = string.Empty;
            // Buttons 0–2 and the last button put the word on a new line under the number; the
            // others keep both on one line, separated by a space.
            if (i <= 2 || i == button_Objs.Length - 1) {
                Set(ref text_Temp, item.candy[i].ToString() + str_Newline + candy_Temp);
            } else {
                Set(ref text_Temp, item.candy[i].ToString() + str_Spacebar + candy_Temp);
            }
            // English writes to the bitmap label, and any other language to the dynamic one.
            if (Global.setting.language == _Language.type.english.id) {
                Label_Text(ref button_Text_Candy_Labels[i][bitmap], text_Temp);
            } else {
                Label_Text(ref button_Text_Candy_Labels[i][@dynamic], text_Temp);
            } 
        }
        Refresh_Free_Candy();
    }
    void Refresh_Free_Candy() {
        // In a multiplayer world the free pack is shown disabled, whatever active says.
        if (_free_Candy.active && !mag.multi.Term_Multiplay_World()) {
            Free_Candy_Enable();
        } else {
            Free_Candy_Disable();
        }
    }
    /// <summary>
    /// Called repeatedly while the cooldown runs; it draws the label before subtracting the frame's
    /// deltaTime. For a timer of 125.7, minute is 2 and second is (int)5.7 = 5, and the seconds are
    /// padded with "0" to the clock length, which gives 2:05 for a length of two.
    /// </summary>
    public void Free_Candy_Timer_Update() {
        if (!_free_Candy.active && !mag.multi.Term_Multiplay_World()) {
            Set(ref _free_Candy._timer.minute, (int)(_free_Candy.timer / 60));
            Set(ref _free_Candy._timer.second, (int)(_free_Candy.timer - (60 * _free_Candy._timer.minute)));
            string timer = _free_Candy._timer.minute + ":";
            String_Add_Length(ref timer, _free_Candy._timer.second, mag.ui.gameplay._clock.length, "0");
            Label_Text(ref free_Timer_Label, timer);
            _free_Candy.timer -= Time.deltaTime;
            // Reaching 0 re-enables the pack, which also sets active, so later calls stop
            // counting.
            if (_free_Candy.timer <= 0) {
                Free_Candy_Enable();
            }
        }
    }
    void Free_Candy_Enable() {
        Sprite_Color(ref free_Image_Sprite, _Palette.white);
        Sprite_Color(ref free_Bg_Sprite, _Palette.white);
        False(free_Timer_Obj);
        True(ref _free_Candy.active);
    }
    void Free_Candy_Disable() {
        // Dims both sprites to the _color grey.
        Sprite_Color(ref free_Image_Sprite, _free_Candy._color, 1);
        Sprite_Color(ref free_Bg_Sprite, _free_Candy._color, 1);
        // Outside multiplayer, each call restarts the cooldown from the full free_Candy.time and
        // draws the label at once. In a multiplayer world the timer is hidden and its value is
        // left as it is.
        if (!mag.multi.Term_Multiplay_World()) {
            Set(ref _free_Candy.timer, mag.ui.gameplay.free_Candy.time);
            True(free_Timer_Obj);
            Free_Candy_Timer_Update();
        } else {
            False(free_Timer_Obj);
        }
    }
    // Input
    public void Input(int Id) {
        // Id 0 is the free pack, and each Id n ≥ 1 maps to product n-1.
        if (Id == 0) {
            Input_Confirm();
        } else {

            // When the protect setting allows IAP, only mobile platforms go on: debug builds grant
            // the pack at once through Purchase_Complete, and other builds go through Iap. Other
            // platforms do nothing. With IAP off, a message explains where to change the setting.
            if (Global.setting.protect.is_IAP) {
                int temp = Id - 1;
                if (Term_Platform_Mobile()) {
                    if (!Global.is_Debug) {
                        Iap.Purchase_Product(temp);
                    } else {
                        Purchase_Complete(temp);
                    }
                }
            } else {
                Message();
            }
        }
    }
    // Purchase
    public void Purchase_Complete(int Product_Id) {
        // Product ids map back to button index + 1. Any id whose shifted index falls outside 1 to
        // Length-1 is ignored, so product -1 cannot grant the free pack.
        int temp = Product_Id + 1;
        if (temp > 0 && temp < item.candy.Length) {
            // Clamps the balance at int.MaxValue: with a balance of int.MaxValue - 10 and a 100
            // pack, only 10 is added. The check is written as a subtraction so it cannot overflow
            // itself.
            if ((int.MaxValue - item.candy[temp]) >= Global.currency.candy) {
                mag.ui.currency.Change(item.candy[temp], true);
            } else {
                int change = int.MaxValue - Global.currency.candy;
                mag.ui.currency.Change(change, true);
            }
            IAPed();
            // The note shows the pack's listed amount, even when the clamp added less.
            string text_Temp = mag.ui._candys.texts.@get;
            String_Replace(ref text_Temp, str_Key_Number, item.candy[temp].ToString());
            mag.ui.Note(text_Temp, mag.ui._note.times.standard);
            mag.sound.Tap();
        }
    }
    void IAPed() {
        // Sets and saves the flag only on the first purchase.
        if (!Global.iaped) {
            True(ref Global.iaped);
            PlayerPrefs_Save(Global._data_Name.iaped, on);
        }
    }
    // Message
    void Message() {
        // Input_Message closes this dialog and returns to the get_Candys state.
        mag.ui.message.OK(_State.menu.iap_Closed_Message, _text.message.title, _text.message.content, mag.ui.message.common.texts.ok);
        mag.sound.Tap();
    }
    public void Input_Message() {
        mag.ui.message.Disable(_State.menu.get_Candys, true);
        mag.sound.Tap();
    }
    // Input
    public void Input_Confirm() {
        // Ignores taps while the cooldown runs or in a multiplayer world.
        if (_free_Candy.active && !mag.multi.Term_Multiplay_World()) {
            Input_Confirm_OK();
        }
    }
    // OK
    public void Input_Confirm_OK() {
        // Only plays the sound and shows the ad; nothing in this method changes the free pack's
        // state.
        mag.sound.Tap();
        ads.Show(ads.__state.shop);
    }
    // Finished
    public void Finished() {
        // The ad is finished, so the screen is rebuilt. Setup keeps the pack active, as no
        // cooldown is running, and the two lines below then clear it to start the cooldown.
        // Reversing this order would leave the pack available.
        _Start(state);
        False(ref _free_Candy.active);
        Refresh_Free_Candy();
    }
    // Failed
    public void Failed() {
        // Leaves active untouched, so the free pack stays claimable after a failed ad.
        mag.ui.message.Disable(_State.menu.get_Candys, true);
    }
    // Close
    public void Input_Confirm_Close() {
        // Same as Failed, but with the tap sound.
        mag.ui.message.Disable(_State.menu.get_Candys, true);
        mag.sound.Tap();
    }
}
