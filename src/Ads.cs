/*
 * Grants free candy for a watched rewarded ad and tells the screen that asked whether it worked.
 * Show plays a Unity ad if one is ready, and its result callback leads to Finished or Failed.
 * AdMob and Vungle flags are polled in _Update and can also lead to Finished. Finished credits the
 * candy and shows a note, while Failed shows the given text. Both then notify free_Candy or
 * get_Candy, depending on whether state matches item or shop.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Ads : MyBehaviour
{
    public Manager mag;
    public UI__Gameplay__Free_Candy free_Candy;
    public UI__Menu__Get_Candy get_Candy;

    /// <summary>
    /// Compared against __state.item and __state.shop to pick which screen hears the outcome; if it
    /// matches neither, only the note is shown.
    /// </summary>
    int state;  
    public __State __state = new __State();  
    public class __State
    {
        public int item;
        public int shop;
    }
    void Start()
    {
        Init();
    }

    public void _Update()
    {
        Show__Update();
    }
    /// <summary>
    /// Order starts from a counter of -1 and is handed item and shop by ref; Start runs this before
    /// any Show, so Finished and Failed have values to compare state against.
    /// </summary>
    public void Init()
    {
        int i = -1;
        Order(ref i, ref __state.item);
        Order(ref i, ref __state.shop);
    }

    public void Show(int State)
    {
        Set(ref state, State);
        bool ready__unity_ads = Advertisement.IsReady();
        if (ready__unity_ads)
        {
            Show__UnityAds();
        }
        else
        {
            Failed(mag.ui._candys.texts.not_Ready);
        }
    }
    void Show__UnityAds()
    {
        ShowOptions options = new ShowOptions();
        // Ad results other than these three cause no action.
        options.resultCallback = delegate (ShowResult result)
        {
            if (result == ShowResult.Finished)
            {
                Finished();
            }
            else if (result == ShowResult.Skipped)
            {
                Failed(mag.ui._candys.texts.skipped);
            }
            else if (result == ShowResult.Failed)
            {
                Failed(mag.ui._candys.texts.failed);
            }
        };
        Advertisement.Show(null, options);
    }

    void Show__Update()
    {
        // Both flags are checked on each _Update call: any Vungle callback credits the candy, but
        // an AdMob callback credits it only on a closed event.
        if (Ad_Manager._admob.callbacked)
        {
            False(ref Ad_Manager._admob.callbacked);
            Show__Update__Rewarded();
        }
        if (Ad_Manager._vungle.callbacked)
        {
            False(ref Ad_Manager._vungle.callbacked);
            Finished();                
        }
    }
    void Show__Update__Rewarded()
    {
        // Loaded, opened, started and rewarded events are ignored, so an AdMob reward is granted
        // only once the ad closes.
        if (Ad_Manager._admob.event_Name == _admob.event_Name.closed)
        {
            Finished();
        }
    }
    
    public void Finished()
    {
        mag.ui.currency.Change(mag.ui.menu.get_Candy.candys.free, true);
        string note___free_candy = mag.ui._candys.texts.get;
        // The number key in the note text is replaced with the free candy count, so a count of 5
        // puts 5 in the shown note.
        String_Replace(ref note___free_candy, str_Key_Number, get_Candy.candys.free.ToString());
        mag.ui.Note(note___free_candy, mag.ui._note.times.standard);
        if (state == __state.item)
        {
            free_Candy.Finished();
        }
        else if (state == __state.shop)
        {
            get_Candy.Finished();
        }
    }
    void Failed(string Text)
    {
        mag.ui.Note(Text, mag.ui._note.times.standard);
        if (state == __state.item)
        {
            free_Candy.Failed();
        }
        else if (state == __state.shop)
        {
            get_Candy.Failed();
        }
    }

    /// <summary>
    /// It is static, so Show__Update__Rewarded can read the event names as _admob.event_Name.closed
    /// when comparing against the AdMob event name in Ad_Manager.
    /// </summary>
    public static _Admob _admob = new _Admob();
    public class _Admob
    {
        public class Event_Name
        {
            public readonly string loaded = "onAdLoaded";
            public readonly string opened = "onAdOpened";
            public readonly string started = "onRewardedVideoStarted";
            public readonly string rewarded = "onRewarded";
            public readonly string closed = "onAdClosed";
        }
        public Event_Name event_Name = new Event_Name();
        public bool is_Rewarded;
    } 
}
