/*
 * Plays the free-candy button, the reward ads, the get-candy screen and the room notices through a
 * scene booted into gameplay, with SendMessage calls acting as the player's taps. Each test body
 * runs inside Play, which boots a new scene and afterwards puts back the static game state the
 * tests change: candies, the purchase flag, layout, language, hand, ad and store settings, and the
 * pending ad callbacks. Time moves only through scene.Run and scene.Frame at Boot.frame (1/60 s),
 * so each timing assertion comes down to a frame count. Hop and Note read what the player would
 * see after those frames.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>
/// Issue 7: the free candy button, the ads, the get-candy screen and the room notices, played
/// through the booted scene and the player's taps.
/// </summary>
public class Candy_Tests
{
    // Runs a test with the candies, ads, store and settings it may change put back afterwards.
    static void Play(Action<Scene> test)
    {
        // Read before Boot.Scene, so the restore gives back what the previous test left, not what
        // this boot or test changed.
        int candy = Global.currency.candy;
        bool iaped = Global.iaped;
        try
        {
            // A new scene each time, so components from an earlier test never carry over; only
            // statics do, and those are handled below.
            test(Boot.Scene());
        }
        finally
        {
            // The finally runs even when an assertion throws, so a failing test cannot leave its
            // settings for the next. Candies and the purchase flag go back to their snapshots;
            // everything else goes back to fixed values.
            Global.currency.candy = candy;
            Global.iaped = iaped;
            Global.layout.direction = 1;
            Global.setting.language = _Language.type.english.id;
            Global.setting.player.strong_Hand = _Player._strong_Hand.right;
            Global.setting.advertise.is_Ad_Pop = true;
            Global.setting.protect.is_IAP = true;
            Application.isMobilePlatform = false;
            Advertisement.Close();
            Iap.Answer_Paid(false);
            // Clearing callbacked keeps a pending admob or vungle callback from being handled in
            // the next test's first frame; the ad test shows that a frame handles a set flag and
            // clears it.
            Ad_Manager._admob.callbacked = false;
            Ad_Manager._vungle.callbacked = false;
        }
    }

    // The highest y of the button's hop over that many seconds, and the hops (peaks) seen.
    static float Hop(Scene scene, float seconds, out int peaks)
    {
        GameObject pivot = scene.Get<UI__Gameplay__Free_Candy>().button_Pivot;
        float max = 0f, before = 0f;
        bool rising = false;
        peaks = 0;
        for (float t = 0f; t < seconds; t += Boot.frame)
        {
            scene.Frame(Boot.frame);
            float y = pivot.PosY();
            if (y < before && rising) peaks++;
            rising = y > before;
            before = y;
            max = Math.Max(max, y);
        }
        return max;
    }

    /// <summary>
    /// Null when the notice object is hidden, so a test can check that a note has gone with
    /// Assert.Null.
    /// </summary>
    static string Note(Scene scene)
    {
        UI__Manager ui = scene.Get<UI__Manager>();
        return ui.note_Obj.active ? ui.note_Label.text : null;
    }

    // ---------------------------------------------------------------- free candy button

    [Fact]
    public void Button_Shows_3s_After_Start_Says_Free_And_Hops_Twice_Every_10s() => Play(scene =>
    {
        UI__Gameplay__Free_Candy free = scene.Get<UI__Gameplay__Free_Candy>();
        // Run(2.9f) is 174 frames. Up to 12 more frames (0.2 s) must then show the button, so it
        // appears between 2.9 and 3.1 s after boot.
        scene.Run(2.9f);
        Assert.False(free.button_Obj.active);
        for (int i = 0; i < 12 && !free.button_Obj.active; i++) scene.Frame(Boot.frame);
        Assert.True(free.button_Obj.active);
        Assert.Equal("FREE", free.button_Text_Labels[MyBehaviour.bitmap].text);
        // With the default right hand, the anchor sits at -120 and the button at 15. The left-hand
        // test expects both mirrored.
        Assert.Equal(-120f, free.anchor_Obj.PosX());
        Assert.Equal(15f, free.button_Obj.PosX());

        // The first hop peaks at 1.5 (to two places) and bounces twice within 0.45 s. The pivot
        // then rests at 0 for 9.9 s before the next double hop, so the hops repeat about every 10
        // s.
        Assert.Equal(1.5f, Hop(scene, 0.45f, out int peaks), 2);
        Assert.Equal(2, peaks);
        Assert.Equal(0f, free.button_Pivot.PosY());
        Assert.Equal(0f, Hop(scene, 9.9f, out peaks));
        Assert.Equal(1.5f, Hop(scene, 0.5f, out peaks), 2);
        Assert.Equal(2, peaks);
    });

    [Fact]
    public void Button_Stays_Hidden_In_Tutorial_Without_Ad_Pop_While_Recording_Or_In_A_World()
    {
        // Each condition gets its own Play, so its change is undone before the next one boots.
        // Run(4f) passes the 3 s at which the button would otherwise appear.
        Action<Scene>[] conditions =
        {
            s => s.Get<Tutorial__Manager>().active = true,
            s => Global.setting.advertise.is_Ad_Pop = false,
            s => s.Get<UI__Gameplay__Video>().is_Recording = true,
            s => s.Get<Multi__Manager>().in_World_Room = true,
        };
        foreach (Action<Scene> condition in conditions) Play(scene =>
        {
            condition(scene);
            scene.Run(4f);
            Assert.False(scene.Get<UI__Gameplay__Free_Candy>().button_Obj.active);
        });
    }

    [Fact]
    public void Tap_Opens_The_Dialog_And_Close_Brings_The_Button_Back_Mirrored_For_Left_Hand() => Play(scene =>
    {
        UI__Gameplay__Free_Candy free = scene.Get<UI__Gameplay__Free_Candy>();
        UI__Message message = scene.Get<UI__Message>();
        scene.Run(3.1f);
        // Input_Confirm is the tap on the button. It hides the button, opens the message dialog
        // and sets Main__Manager to free_Candys_Confirm.
        free.SendMessage("Input_Confirm");
        Assert.False(free.button_Obj.active);
        Assert.True(message.root.active);
        Assert.Equal(_State.gameplay.free_Candys_Confirm, scene.Get<Main__Manager>().state);
        Assert.Equal("GET 5 CANDIES!", message.title_Labels[0].text);
        Assert.Equal("WATCH VIDEO TO GET FREE CANDYS.", message.content_Labels[0].text);
        Assert.Equal("WATCH", message.button_Labels[0].text);

        // The hand is switched while the dialog is open. Closing it places the button again, so
        // the expected positions are the mirror of the earlier ones (anchor 120, button -15) and
        // the collider centre moves to 2.5.
        Global.setting.player.strong_Hand = _Player._strong_Hand.left;
        free.SendMessage("Input_Confirm_Close");
        Assert.False(message.root.active);
        Assert.Equal(_State.gameplay.active, scene.Get<Main__Manager>().state);
        Assert.True(free.button_Obj.active);
        Assert.Equal(120f, free.anchor_Obj.PosX());
        Assert.Equal(-15f, free.button_Obj.PosX());
        Assert.Equal(2.5f, free.button_Collider.center.x);
    });

    [Fact]
    public void Watching_Rewards_A_Finished_Ad_And_Notes_The_Others() => Play(scene =>
    {
        UI__Gameplay__Free_Candy free = scene.Get<UI__Gameplay__Free_Candy>();
        int candy = Global.currency.candy;
        // A null result queues no ad answer, which is expected to give "VIDEO IS NOT READY.".
        // Every unfinished result must leave candies unchanged, keep the button shown and return
        // to gameplay.
        var notes = new (ShowResult? result, string note)[]
        {
            (null, "VIDEO IS NOT READY."), (ShowResult.Skipped, "VIDEO SKIPPED."), (ShowResult.Failed, "VIDEO FAILED."),
        };
        scene.Run(3.1f);
        foreach (var (result, note) in notes)
        {
            if (result != null) Advertisement.Answer(result.Value);
            free.SendMessage("Input_Confirm");
            free.SendMessage("Input_Confirm_OK");
            Assert.Equal(note, Note(scene));
            Assert.True(free.button_Obj.active);
            Assert.Equal(_State.gameplay.active, scene.Get<Main__Manager>().state);
        }
        Assert.Equal(candy, Global.currency.candy);

        // A finished ad pays 5 candies and hides the button. The note is gone by 2.1 s. The button
        // stays hidden at 2.1 + 2.8 = 4.9 s and is back by 5.1 s.
        Advertisement.Answer(ShowResult.Finished);
        free.SendMessage("Input_Confirm");
        free.SendMessage("Input_Confirm_OK");
        Assert.Equal(candy + 5, Global.currency.candy);
        Assert.Equal("GET 5 CANDIES!", Note(scene));
        Assert.False(free.button_Obj.active);
        scene.Run(2.1f);
        Assert.Null(Note(scene));
        scene.Run(2.8f);
        Assert.False(free.button_Obj.active);
        scene.Run(0.2f);
        Assert.True(free.button_Obj.active);
    });

    // ---------------------------------------------------------------- ads

    [Fact]
    public void Ad_Callbacks_Reward_On_Closed_Or_Vungle_And_Tell_The_Screen_That_Showed() => Play(scene =>
    {
        UI__Gameplay__Free_Candy free = scene.Get<UI__Gameplay__Free_Candy>();
        UI__Menu__Get_Candy get = scene.Get<UI__Menu__Get_Candy>();
        int candy = Global.currency.candy;
        scene.Run(3.1f);
        free.SendMessage("Input_Confirm");
        free.SendMessage("Input_Confirm_OK");

        // An onRewarded callback is consumed (callbacked cleared) but pays nothing. Only
        // onAdClosed pays the 5 candies and hides the button.
        Ad_Manager._admob.event_Name = "onRewarded";
        Ad_Manager._admob.callbacked = true;
        scene.Frame(Boot.frame);
        Assert.False(Ad_Manager._admob.callbacked);
        Assert.Equal(candy, Global.currency.candy);

        Ad_Manager._admob.event_Name = "onAdClosed";
        Ad_Manager._admob.callbacked = true;
        scene.Frame(Boot.frame);
        Assert.Equal(candy + 5, Global.currency.candy);
        Assert.False(free.button_Obj.active);

        // The same reward through the get-candy screen's free pack and a vungle callback brings
        // the total to candy + 10 and starts that screen's countdown.
        get.SendMessage("_Start", get.states.gameplay);
        get.SendMessage("Input", 0);
        Ad_Manager._vungle.callbacked = true;
        scene.Frame(Boot.frame);
        Assert.False(Ad_Manager._vungle.callbacked);
        Assert.Equal(candy + 10, Global.currency.candy);
        Assert.True(get.free_Timer_Obj.active);
    });

    // ---------------------------------------------------------------- get-candy screen

    [Fact]
    public void Get_Candy_Screen_Opened_From_Gameplay_Lists_The_Packs() => Play(scene =>
    {
        UI__Menu__Get_Candy get = scene.Get<UI__Menu__Get_Candy>();
        UI__Menu menu = scene.Get<UI__Menu>();
        // The value 42 checks that the currency label shows the current candies once the screen
        // opens.
        Global.currency.candy = 42;
        get.SendMessage("_Start", get.states.gameplay);
        Assert.Equal(_State.menu.get_Candys, scene.Get<Main__Manager>().state);
        Assert.False(scene.Get<UI__Gameplay>().root.active);
        Assert.Equal("42", scene.Get<UI__Currency>().label.text);
        Assert.True(menu.root.active && menu.objs[menu._id.get_Candys].active);
        Assert.Equal("GET CANDYS", menu.title_Labels[0].text);
        Assert.True(menu.button_Close_Objs[menu._close.close].active);
        Assert.False(menu.button_Close_Objs[menu._close.back].active);

        // Index 0 is the free pack. In English every bitmap label is shown and every dynamic label
        // is hidden; packs 3 and 4 are the only one-line texts.
        string[] prices = { "FREE", "$0.99", "$3.99", "$4.99", "$9.99", "$19.99" };
        string[] texts = { "5\nCANDYS", "100\nCANDYS", "405\nCANDYS", "550 CANDYS", "1150 CANDYS", "2400\nCANDYS" };
        for (int i = 0; i < 6; i++)
        {
            Assert.Equal(prices[i], get.button_Price_Labels[i].text);
            Assert.Equal(texts[i], get.button_Text_Candy_Labels[i][MyBehaviour.bitmap].text);
            Assert.True(get.button_Text_Candy_Objs[i][MyBehaviour.bitmap].active);
            Assert.False(get.button_Text_Candy_Objs[i][MyBehaviour.@dynamic].active);
        }
        // In direction 1 the small-button row sits at -57.5; the mirrored test expects 57.5.
        Assert.Equal(-57.5f, get.button_Small_Root.PosX());
    });

    [Fact]
    public void Get_Candy_Screen_From_Elsewhere_In_Another_Language_Mirrored() => Play(scene =>
    {
        UI__Menu__Get_Candy get = scene.Get<UI__Menu__Get_Candy>();
        UI__Menu menu = scene.Get<UI__Menu>();
        // Language 1 with direction -1, opened from the shop: Back shows instead of Close. Pack 3
        // uses its dynamic label, the free price reads "Free", and the positions and scales are
        // mirrored.
        Global.setting.language = 1;
        Global.layout.direction = -1;
        get.SendMessage("_Start", get.states.shop);
        Assert.True(menu.button_Close_Objs[menu._close.back].active);
        Assert.False(menu.button_Close_Objs[menu._close.close].active);
        Assert.Equal("550 CANDYS", get.button_Text_Candy_Labels[3][MyBehaviour.@dynamic].text);
        Assert.True(get.button_Text_Candy_Objs[3][MyBehaviour.@dynamic].active);
        Assert.Equal("Free", get.button_Price_Labels[0].text);
        Assert.Equal(57.5f, get.button_Small_Root.PosX());
        Assert.Equal(14.5f, get.button_Small_Image_Objs[0].PosX());
        Assert.Equal(-7.5f, get.button_Small_Text_Objs[0].PosX());
        Assert.Equal(-1f, get.button_Small_Bg_Objs[0].ScaleX());
        Assert.Equal(2.5f, get.button_Middle_Root.PosX());
        Assert.Equal(-55f, get.button_Large_Root.PosX());
        Assert.Equal(-1f, get.button_Large_Image_Obj.ScaleX());
    });

    [Fact]
    public void Free_Pack_Greys_With_A_Countdown_After_The_Ad_And_Not_In_A_World() => Play(scene =>
    {
        UI__Menu__Get_Candy get = scene.Get<UI__Menu__Get_Candy>();
        int candy = Global.currency.candy;
        // The finished answer is queued before the tap. The tap pays 5 and greys the free pack
        // (red 0.5) with a "0:05" countdown. Further taps pay nothing, even after reopening the
        // screen.
        Advertisement.Answer(ShowResult.Finished);
        get.SendMessage("_Start", get.states.gameplay);
        get.SendMessage("Input", 0);
        Assert.Equal(candy + 5, Global.currency.candy);
        Assert.Equal(0.5f, get.free_Image_Sprite.color.r);
        Assert.Equal(0.5f, get.free_Bg_Sprite.color.r);
        Assert.True(get.free_Timer_Obj.active);
        Assert.Equal("0:05", get.free_Timer_Label.text);
        get.SendMessage("Input", 0);
        Assert.Equal(candy + 5, Global.currency.candy);
        get.SendMessage("_Start", get.states.gameplay);
        get.SendMessage("Input", 0);
        Assert.Equal(candy + 5, Global.currency.candy);
        // After 2.5 s, 2.5 s remain and the label shows "0:02". By 5.1 s the pack is full colour
        // again and the timer is hidden.
        scene.Run(2.5f);
        Assert.Equal("0:02", get.free_Timer_Label.text);
        scene.Run(2.6f);
        Assert.Equal(1f, get.free_Image_Sprite.color.r);
        Assert.False(get.free_Timer_Obj.active);

        // In a world room the free pack is greyed with no timer, and a tap pays nothing.
        scene.Get<Multi__Manager>().in_World_Room = true;
        get.SendMessage("_Start", get.states.gameplay);
        Assert.Equal(0.5f, get.free_Image_Sprite.color.r);
        Assert.False(get.free_Timer_Obj.active);
        get.SendMessage("Input", 0);
        Assert.Equal(candy + 5, Global.currency.candy);
    });

    [Fact]
    public void Paid_Pack_Closed_Iap_Dialog_Computer_Nothing_Phone_Store() => Play(scene =>
    {
        UI__Menu__Get_Candy get = scene.Get<UI__Menu__Get_Candy>();
        UI__Message message = scene.Get<UI__Message>();
        Main__Manager main = scene.Get<Main__Manager>();
        int candy = Global.currency.candy;
        // With IAP closed, a paid pack opens the iap_Closed_Message dialog, and Input_Message
        // returns to get_Candys with the dialog closed.
        get.SendMessage("_Start", get.states.gameplay);
        Global.setting.protect.is_IAP = false;
        get.SendMessage("Input", 1);
        Assert.Equal(_State.menu.iap_Closed_Message, main.state);
        Assert.Equal("IAP IS CLOSED", message.title_Labels[0].text);
        Assert.Equal("OK", message.button_Labels[0].text);
        get.SendMessage("Input_Message");
        Assert.Equal(_State.menu.get_Candys, main.state);
        Assert.False(message.root.active);

        // A paid answer off mobile pays nothing, and so does an unpaid answer on mobile. Only a
        // paid answer on mobile pays the 100 candies of pack 1.
        Global.setting.protect.is_IAP = true;
        Iap.Answer_Paid(true);
        get.SendMessage("Input", 1);
        Assert.Equal(candy, Global.currency.candy);
        Application.isMobilePlatform = true;
        Iap.Answer_Paid(false);
        get.SendMessage("Input", 1);
        Assert.Equal(candy, Global.currency.candy);
        Iap.Answer_Paid(true);
        get.SendMessage("Input", 1);
        Assert.Equal(candy + 100, Global.currency.candy);
    });

    [Fact]
    public void Purchase_Complete_Credits_Up_To_Max_Notes_The_Pack_And_Saves_The_Flag_Once() => Play(scene =>
    {
        UI__Menu__Get_Candy get = scene.Get<UI__Menu__Get_Candy>();
        string key = Global._data_Name.iaped;
        int saved = PlayerPrefs.GetInt(key);
        try
        {
            Global.iaped = false;
            // Adding 2400 to int.MaxValue - 1000 would overflow, so the test expects the total to
            // stop at int.MaxValue. Purchase_Complete counts from the first paid pack: 4 → 2400, 1
            // → 405.
            Global.currency.candy = int.MaxValue - 1000;
            get.Purchase_Complete(4);
            Assert.Equal(int.MaxValue, Global.currency.candy);
            Assert.Equal("GET 2400 CANDIES!", Note(scene));
            Assert.True(Global.iaped);
            Assert.Equal(1, PlayerPrefs.GetInt(key));

            // With Global.iaped already true, a second purchase must not write the flag again, so
            // the preference reset to 0 stays 0.
            PlayerPrefs.SetInt(key, 0);
            Global.currency.candy = 0;
            get.Purchase_Complete(1);
            Assert.Equal(405, Global.currency.candy);
            Assert.Equal(0, PlayerPrefs.GetInt(key));

            // Out-of-range indexes -1 and 5 pay nothing and leave the last note in place.
            get.Purchase_Complete(-1);
            get.Purchase_Complete(5);
            Assert.Equal(405, Global.currency.candy);
            Assert.Equal("GET 405 CANDIES!", Note(scene));
        }
        finally
        {
            // PlayerPrefs.GetInt gives 0 for a missing key, so if the key was absent before, this
            // writes 0 rather than removing it.
            PlayerPrefs.SetInt(key, saved);
        }
    });

    // ---------------------------------------------------------------- room notices

    [Fact]
    public void Room_Notices_Show_Their_Text_Replace_Each_Other_And_Hide_After_5s() => Play(scene =>
    {
        UI__Gameplay__Message notice = scene.Get<UI__Gameplay__Message>();
        Guest__Manager guest = scene.Get<Guest__Manager>();
        // Bob is guest 0, whom the notices name. Have_Left(1) points past the only guest.
        guest.guests.Add(new Guest__Manager.Guest { account = { user_Name = "Bob" }, dressing_Id = new[] { 0, 1, 2, 0 } });
        UILabel bitmap = notice.text_Labels[MyBehaviour.bitmap], dynamic = notice.text_Labels[MyBehaviour.@dynamic];

        // Each shown notice restarts a 5 s hide. Have_Left(1) shows nothing new, so the timer
        // started by Have_Left(0) runs 4 + 1.1 = 5.1 s and hides the root.
        notice.SendMessage("Create_Room_Success");
        Assert.True(notice.root.active && notice.objs[notice._id.text].active);
        Assert.False(notice.objs[notice._id.general].active);
        Assert.Equal("ROOM CREATED.", bitmap.text);
        scene.Run(4f);
        notice.SendMessage("Is_Arrive", "Bob");
        Assert.Equal("Bob is arrive!", dynamic.text);
        Assert.True(notice.text_Objs[MyBehaviour.@dynamic].active);
        scene.Run(4f);
        Assert.True(notice.root.active);
        notice.SendMessage("Have_Left", 0);
        Assert.Equal("Bob have left.", dynamic.text);
        scene.Run(4f);
        notice.SendMessage("Have_Left", 1);
        Assert.Equal("Bob have left.", dynamic.text);
        scene.Run(1.1f);
        Assert.False(notice.root.active);
        // Host_Change switches back to the bitmap label and is still shown at 4.9 s but hidden at
        // 5.1 s.
        notice.SendMessage("Host_Change");
        Assert.Equal("YOU ARE ROOM MASTER NOW.", bitmap.text);
        Assert.True(notice.text_Objs[MyBehaviour.bitmap].active);
        scene.Run(4.9f);
        Assert.True(notice.root.active);
        scene.Run(0.2f);
        Assert.False(notice.root.active);
    });

    [Fact]
    public void Candies_Received_Show_The_Guest_Head_And_Centre_The_Panel() => Play(scene =>
    {
        UI__Gameplay__Message notice = scene.Get<UI__Gameplay__Message>();
        scene.Get<Guest__Manager>().guests.Add(new Guest__Manager.Guest { account = { user_Name = "Bob" }, dressing_Id = new[] { 0, 3, -1, 0 } });
        // Width 70 at scale 0.5 gives a 35-wide text. With the text at 16.5, the panel moves to
        // -(16.5 + 35) / 2 = -25.75 to centre both.
        notice.text_Label.width = 70;
        notice.text_Obj.transform.localScale = new Vector3(0.5f, 0.5f, 1f);

        // 1500 candies are expected to read "1K", and dressing id 3 in the guest's second slot
        // chooses head sprite 3.
        notice.SendMessage("Candy_Receive", 0, 1500);
        Assert.True(notice.objs[notice._id.general].active);
        Assert.False(notice.objs[notice._id.text].active);
        Assert.Equal("Candies received from Bob: 1K", notice.text_Label.text);
        Assert.Equal("Player_Head_Upper_3", notice.image_Head.head_Upper_Sprite.spriteName);
        Assert.Equal(16.5f, notice.text_Obj.PosX());
        Assert.Equal(-(16.5f + 35f) / 2, notice.objs[notice._id.general].PosX());
        scene.Run(5.1f);
        Assert.False(notice.root.active);
    });
}
