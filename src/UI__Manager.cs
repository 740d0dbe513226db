/*
 * Holds the interface parts and runs a note. Note shows the label with a text and starts a timer;
 * _Update, called each frame by Manager after loading, hides the label once the time passes.
 */
using UnityEngine;

/// <summary>
/// The interface: its parts and a note label that shows a short text for a while.
/// </summary>
public class UI__Manager : MyBehaviour
{
    public UI__Currency currency;
    public UI__Gameplay gameplay;
    public UI__Menu menu;
    public UI__Message message;
    public GameObject note_Obj;
    public UILabel note_Label;
    public class _Note
    {
        public class Times
        {
            public readonly float standard = 2.0f;
        };
        public Times times = new Times();
        public float timer;
        public float time;
        public bool active;
    };
    public _Note _note = new _Note();
    public class _Candys
    {
        public class Texts
        {
            public string get = "GET [Number] CANDIES!";
            public string not_Ready = "VIDEO IS NOT READY.";
            public string skipped = "VIDEO SKIPPED.";
            public string failed = "VIDEO FAILED.";
        };
        public Texts texts = new Texts();
    };
    public _Candys _candys = new _Candys();
    public void Note(string Text, float Time)
    {
        True(note_Obj);
        Label_Text(ref note_Label, Text);
        // The timer restarts, so a new note gets its full time even over one that is still
        // showing.
        Zero(ref _note.timer);
        Set(ref _note.time, Time);
        True(ref _note.active);
    }
    public void _Update()
    {
        // Reset is off because the note ends at the first expiry: with times.standard it hides
        // after two seconds.
        if (_note.active && Term_Timer(ref _note.timer, _note.time, false))
        {
            False(note_Obj);
            False(ref _note.active);
        }
    }
}
