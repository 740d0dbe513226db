/// <summary>
/// The game's states, as numbers that Init__State orders; the gameplay, menu and network ranges
/// are their start and end marks.
/// </summary>
public static class _State
{
    /// <summary>
    /// Top-level states are static ints. The grouped states below are instance fields reached
    /// through one static object such as gameplay or menu. Every one starts at the default 0 until
    /// it is given a number, so two unnumbered states compare equal.
    /// </summary>
    public static int init;
    public static int loading_Animation;
    /// <summary>
    /// _update groups updated and new_Version under one object, so code reads them as
    /// _State._update.updated and _State._update.new_Version.
    /// </summary>
    public static _Update _update = new _Update();
    public class _Update
    {
        public int updated;
        public int new_Version;
    }
    /// <summary>
    /// start and end are ordinary int fields like the rest. They mark the gameplay range only
    /// through the numbers they are given, not through where they are declared.
    /// </summary>
    public static Gameplay gameplay = new Gameplay();
    public class Gameplay
    {
        /// <summary>
        /// active is declared ahead of start. Whether it falls inside the gameplay range depends
        /// only on the numbers that it and the two marks receive.
        /// </summary>
        public int active;
        public int start;
        public int tile_Edit;
        public int toggle;
        public int playback_Fade;
        public int playback;
        public int hide;
        public int take_Photo;
        /// <summary>
        /// Menu also has a free_Candys_Confirm. The two are separate fields on separate objects and
        /// can hold different numbers.
        /// </summary>
        public int free_Candys_Confirm;
        public int tutorial_Skip_Confirm;
        /// <summary>
        /// From clock to connect_Four these are plain ints with no grouping object, so each needs
        /// its own number. A state added here must also be numbered between start and end to fall
        /// in the gameplay range.
        /// </summary>
        public int clock;
        public int calendar;
        public int compass;
        public int calculator;
        public int eye_Test_Paper;
        public int crocodile_Dentist;
        public int penguin_Trap;
        public int connect_Four;
        public int end;
    }
    /// <summary>
    /// The static menu is built once at class setup, and its field initializers build the nested
    /// objects with it. Every read of _State.menu._tile, _world or unlock therefore reaches the
    /// same nested fields.
    /// </summary>
    public static Menu menu = new Menu();
    public class Menu
    {
        public int tile;
        /// <summary>
        /// gameplay_Start and gameplay_End sit among the menu fields but are distinct from
        /// gameplay.start and gameplay.end. Each pair carries its own numbers.
        /// </summary>
        public int gameplay_Start;
        public int dressing;
        public int photo;
        public int photo_WeChat;
        public int gameplay_End;
        public int main;
        /// <summary>
        /// menu_Start and menu_End are the menu marks. A state counts as a menu state by its number
        /// lying between them, not by the class it is declared in.
        /// </summary>
        public int menu_Start;
        public int world;
        public int shop;
        public int get_Candys;
        public int free_Candys_Confirm;
        public int iap_Closed_Message;
        public int profile;
        public int profile_Keyboard;
        public int task;
        public int setting;
        public int rate_It_Confirm;
        public int download;
        public int message;
        public int contact;
        public int about;
        public int homepage_Confirm;
        public int texture;
        public int menu_End;
        /// <summary>
        /// _tile groups the tile menu's buy, candy_Not_Enough and keyboard states under menu._tile.
        /// </summary>
        public _Tile _tile = new _Tile();
        public class _Tile
        {
            public int buy;
            public int candy_Not_Enough;
            public int keyboard;
        }
        /// <summary>
        /// _dressing reuses the shared Buy shape. This object is separate from _world.slot, so
        /// numbering one pair leaves the other at 0.
        /// </summary>
        public _State.Buy _dressing = new _State.Buy();
        /// <summary>
        /// _world gives save, load and delete each a main, confirm and progress step. It also holds
        /// snapshot progress and the _new and slot groups.
        /// </summary>
        public _World _world = new _World();
        public class _World
        {
            public int save;
            public int save_Confirm;
            public int save_Progress;
            public int load;
            public int load_Confirm;
            public int load_Progress;
            public int delete;
            public int delete_Confirm;
            public int delete_Progress;
            public int snapshot_Progress;
            /// <summary>
            /// _new holds the steps for a new world: main, confirm, and the terrain, geology and
            /// size choices.
            /// </summary>
            public _New _new = new _New();
            public class _New
            {
                public int main;
                public int confirm;
                public int terrain;
                public int geology;
                public int size;
            }
            /// <summary>
            /// slot is another Buy instance, with its own buy and candy_Not_Enough, distinct from
            /// menu._dressing.
            /// </summary>
            public _State.Buy slot = new _State.Buy();
        }
        /// <summary>
        /// tile and dressing each get an Unlock_Kind. Together that is two menu states, two type
        /// states and four Confirm_Progress groups, so twelve confirm, progress and
        /// candy_Not_Enough fields in all.
        /// </summary>
        public Unlock unlock = new Unlock();
        public class Unlock
        {
            public _State.Unlock_Kind tile = new _State.Unlock_Kind();
            public _State.Unlock_Kind dressing = new _State.Unlock_Kind();
        }
        /// <summary>
        /// _setting lists the setting pages as plain ints; none of them nests a further object.
        /// </summary>
        public _Setting _setting = new _Setting();
        public class _Setting
        {
            public int sound;
            public int ui;
            public int graphic;
            public int multiplayer;
            public int player;
            public int language;
            public int update;
            public int advertise;
            public int protect;
        }
        /// <summary>
        /// _tutorial and _quit are two Confirm_Fade instances, so menu._tutorial.confirm and
        /// menu._quit.confirm are distinct fields.
        /// </summary>
        public _State.Confirm_Fade _tutorial = new _State.Confirm_Fade();
        public _State.Confirm_Fade _quit = new _State.Confirm_Fade();
    }
    /// <summary>
    /// For a state nested under network to fall in the network range, its number has to lie between
    /// network.start and network.end.
    /// </summary>
    public static Network network = new Network();
    public class Network
    {
        public int start;
        public int end;
        public Single single = new Single();
        public class Single
        {
            public int menu;
            public int multiplayer;
            /// <summary>
            /// _multiplayer splits into world and beside, each with its own create and join. The
            /// nested class names repeat per branch, so World.Create and Beside.Create are
            /// different classes.
            /// </summary>
            public _Multiplayer _multiplayer = new _Multiplayer();
            public class _Multiplayer
            {
                public World world = new World();
                public class World
                {
                    public int main;
                    /// <summary>
                    /// create covers region choice, a Process object with its quick creation steps,
                    /// room_Name and type entry, and the setting steps.
                    /// </summary>
                    public Create create = new Create();
                    public class Create
                    {
                        public int region;
                        /// <summary>
                        /// Process nests Quick_Create, so its states are read as
                        /// create.process.quick_Create.creating and create_Fail.
                        /// </summary>
                        public Process process = new Process();
                        public class Process
                        {
                            public int main;
                            public Quick_Create quick_Create = new Quick_Create();
                            public class Quick_Create
                            {
                                public int creating;
                                public int create_Fail;
                            }
                        }
                        /// <summary>
                        /// room_Name and type are two Main_Keyboard instances, so each has its own
                        /// main and keyboard state.
                        /// </summary>
                        public _State.Main_Keyboard room_Name = new _State.Main_Keyboard();
                        public _State.Main_Keyboard type = new _State.Main_Keyboard();
                        /// <summary>
                        /// Setting repeats the names creating and create_Fail from Quick_Create,
                        /// but they are separate fields with their own numbers.
                        /// </summary>
                        public Setting setting = new Setting();
                        public class Setting
                        {
                            public int main;
                            public int confirm;
                            public int creating;
                            public int create_Fail;
                        }
                    }
                    /// <summary>
                    /// join runs through process, region and room selection, search and password
                    /// keyboards, a wrong password, invites, failures and data transfer.
                    /// </summary>
                    public Join join = new Join();
                    public class Join
                    {
                        public int process;
                        public int region;
                        public int select_Room;
                        public int search_Keyboard;
                        public int password_Keyboard;
                        public int password_Wrong;
                        public int invite;
                        public int join_Fail;
                        public int invite_Rejected;
                        public int data_Transfer;
                    }
                }
                /// <summary>
                /// beside has its own main, create and join. Here Create.process is a plain int,
                /// whereas World.Create.process is a Process object.
                /// </summary>
                public Beside beside = new Beside();
                public class Beside
                {
                    public int main;
                    public Create create = new Create();
                    public class Create
                    {
                        public int process;
                        public Setting setting = new Setting();
                        public class Setting
                        {
                            public int main;
                            public int confirm;
                        }
                    }
                    public Join join = new Join();
                    public class Join
                    {
                        public int confirm;
                        public int search_Server;
                        public int no_Server;
                        public int select_Server;
                        public int invite;
                        public int invite_Rejected;
                        public int data_Transfer;
                    }
                }
            }
            /// <summary>
            /// world_Cloud splits into share and download. share.upload has its own timeout, apart
            /// from download.timeout.
            /// </summary>
            public World_Cloud world_Cloud = new World_Cloud();
            public class World_Cloud
            {
                public int main;
                public Share share = new Share();
                public class Share
                {
                    public int select;
                    public int detail;
                    public int detail_Keyboard;
                    public Upload upload = new Upload();
                    public class Upload
                    {
                        public int prepare;
                        public int tile;
                        public int title;
                        public int timeout;
                    }
                }
                /// <summary>
                /// download runs through selection with a filter keyboard and a keyword keyboard,
                /// then detail, data and its confirm, downloading, timeout and success.
                /// </summary>
                public Download download = new Download();
                public class Download
                {
                    public int select;
                    public int select_Keyboard_Filter;
                    public int select_Keyboard_Keyword;
                    public int detail;
                    public int data;
                    public int data_Confirm;
                    public int downloading;
                    public int timeout;
                    public int data_Success;
                }
            }
        }
        /// <summary>
        /// account holds the login, password reset, sign-up, message, friend, blacklist and profile
        /// states. Its keyboard and connect steps reuse the shared shapes at the end of _State.
        /// </summary>
        public Account account = new Account();
        public class Account
        {
            public int offline;
            public int main;
            public Login login = new Login();
            public class Login
            {
                /// <summary>
                /// boku_Id and password are two Entry_Keyboard instances, and _login is a
                /// Connect_Fail holding the connect and fail steps.
                /// </summary>
                public _State.Entry_Keyboard boku_Id = new _State.Entry_Keyboard();
                public _State.Entry_Keyboard password = new _State.Entry_Keyboard();
                public _State.Connect_Fail _login = new _State.Connect_Fail();
            }
            public Reset_Password reset_Password = new Reset_Password();
            public class Reset_Password
            {
                public _State.Entry_Keyboard email = new _State.Entry_Keyboard();
                public Reset reset = new Reset();
                public class Reset
                {
                    public int confirm;
                    public int connect;
                    public int success;
                    public int fail;
                }
            }
            public Sign_Up sign_Up = new Sign_Up();
            public class Sign_Up
            {
                /// <summary>
                /// Sign_Up builds its own boku_Id and password objects, not the Login ones, so each
                /// keeps separate entry and keyboard numbers.
                /// </summary>
                public _State.Entry_Keyboard boku_Id = new _State.Entry_Keyboard();
                public _State.Entry_Keyboard password = new _State.Entry_Keyboard();
                public _Sign_Up _sign_Up = new _Sign_Up();
                public class _Sign_Up
                {
                    public int connect;
                    public int success;
                    public int same_Id;
                    public int fail;
                }
            }
            public Message message = new Message();
            public class Message
            {
                public int list;
                public _State.Main_Keyboard chat = new _State.Main_Keyboard();
            }
            /// <summary>
            /// friend nests _detail and _more, each with its own keyboard state. _more.confirm
            /// holds three confirmations.
            /// </summary>
            public Friend friend = new Friend();
            public class Friend
            {
                public int list;
                public int main;
                public int detail;
                public int more;
                public _Detail _detail = new _Detail();
                public class _Detail
                {
                    public int keyboard;
                }
                public _More _more = new _More();
                public class _More
                {
                    public int keyboard;
                    public Confirm confirm = new Confirm();
                    public class Confirm
                    {
                        public int reject_Message;
                        public int relieve_Reject;
                        public int remove_Friend;
                    }
                }
            }
            public Friend_Verify friend_Verify = new Friend_Verify();
            public class Friend_Verify
            {
                public int list;
                public int decline_Confirm;
                public int detail;
                public int success;
                public Verify verify = new Verify();
                public class Verify
                {
                    public int main;
                    public int adding;
                    public int fail;
                }
            }
            public Add_Friend add_Friend = new Add_Friend();
            public class Add_Friend
            {
                public int detail;
                public Search search = new Search();
                public class Search
                {
                    public int main;
                    public int keyboard;
                    public int search;
                }
                public Submit submit = new Submit();
                public class Submit
                {
                    public int main;
                    public int keyboard;
                    public int submitting;
                    public int fail;
                }
            }
            public Blacklist blacklist = new Blacklist();
            public class Blacklist
            {
                public int list;
                public int main;
                public int confirm;
                public int detail;
            }
            public My_Account my_Account = new My_Account();
            public class My_Account
            {
                public int detail;
                public int keyboard;
                public Edit_Email edit_Email = new Edit_Email();
                public class Edit_Email
                {
                    public int entry;
                    public int keyboard;
                    /// <summary>
                    /// upload is a Connect_Fail, the same shape as Login._login but a separate
                    /// instance.
                    /// </summary>
                    public _State.Connect_Fail upload = new _State.Connect_Fail();
                }
                public Edit_Portrait edit_Portrait = new Edit_Portrait();
                public class Edit_Portrait
                {
                    public int edit;
                    public int buy;
                    public int candy_Not_Enough;
                }
            }
            public Change_Password change_Password = new Change_Password();
            public class Change_Password
            {
                /// <summary>
                /// Old_Password declares entry, keyboard, check and check__Fail itself instead of
                /// using Entry_Keyboard, so it is a distinct type from that shape.
                /// </summary>
                public Old_Password old_Password = new Old_Password();
                public class Old_Password
                {
                    public int entry;
                    public int keyboard;
                    public int check;
                    public int check__Fail;
                }
                public _State.Entry_Keyboard new_Password = new _State.Entry_Keyboard();
                public Change change = new Change();
                public class Change
                {
                    public int connect;
                    public int success;
                    public int fail;
                }
            }
            /// <summary>
            /// logout is a one-field Confirm object, read as account.logout.confirm.
            /// </summary>
            public _State.Confirm logout = new _State.Confirm();
        }
        /// <summary>
        /// multiplayer splits into common, server and client. Common.Menu is a different class from
        /// _State.Menu despite the shared name.
        /// </summary>
        public Multiplayer multiplayer = new Multiplayer();
        public class Multiplayer
        {
            public Common common = new Common();
            public class Common
            {
                public int chat;
                public int chat_Keyboard;
                public int disconnect;
                public Menu menu = new Menu();
                public class Menu
                {
                    public int player_List;
                    public int guest_Profile;
                    public int guest_Detail;
                    public int kick_Confirm;
                    public int room;
                    /// <summary>
                    /// give_Candy holds three steps: set_Value, confirm and message_Confirm.
                    /// </summary>
                    public Give_Candy give_Candy = new Give_Candy();
                    public class Give_Candy
                    {
                        public int set_Value;
                        public int confirm;
                        public int message_Confirm;
                    }
                    /// <summary>
                    /// menu.disconnect is a Confirm object, separate from the disconnect int
                    /// directly in Common.
                    /// </summary>
                    public _State.Confirm disconnect = new _State.Confirm();
                }
            }
            public Server server = new Server();
            public class Server
            {
                public int menu;
                public int setting;
                /// <summary>
                /// invite_Verify ends in two transfer states, one named for world and one for
                /// beside, after list, confirm and full.
                /// </summary>
                public Invite_Verify invite_Verify = new Invite_Verify();
                public class Invite_Verify
                {
                    public int list;
                    public int confirm;
                    public int full;
                    public int world_Data_Transfer;
                    public int beside_Data_Transfer;
                }
            }
            public Client client = new Client();
            public class Client
            {
                public int menu;
                /// <summary>
                /// Client.disconnect is an object holding a single message state, whereas
                /// Common.disconnect is a plain int.
                /// </summary>
                public Disconnect disconnect = new Disconnect();
                public class Disconnect
                {
                    public int message;
                }
            }
        }
    }

    // Groups of states that several screens share the shape of.
    public class Buy
    {
        /// <summary>
        /// Buy is used by menu._dressing and menu._world.slot; each use is a new instance with its
        /// own numbers.
        /// </summary>
        public int buy;
        public int candy_Not_Enough;
    }
    /// <summary>
    /// Unlock_Kind holds a menu and a type state plus two Confirm_Progress groups, _all and _type,
    /// built per instance.
    /// </summary>
    public class Unlock_Kind
    {
        public int menu;
        public int type;
        public _State.Confirm_Progress _all = new _State.Confirm_Progress();
        public _State.Confirm_Progress _type = new _State.Confirm_Progress();
    }
    /// <summary>
    /// Like the other fields, these start at 0, so each Confirm_Progress instance must be numbered
    /// on its own.
    /// </summary>
    public class Confirm_Progress
    {
        public int confirm;
        public int progress;
        public int candy_Not_Enough;
    }
    /// <summary>
    /// Confirm_Fade is used by menu._tutorial and menu._quit.
    /// </summary>
    public class Confirm_Fade
    {
        public int confirm;
        public int fade;
    }
    /// <summary>
    /// Main_Keyboard is used by room_Name, type and account.message.chat.
    /// </summary>
    public class Main_Keyboard
    {
        public int main;
        public int keyboard;
    }
    /// <summary>
    /// Entry_Keyboard is used by the login and sign-up boku_Id and password, reset_Password.email
    /// and change_Password.new_Password.
    /// </summary>
    public class Entry_Keyboard
    {
        public int entry;
        public int keyboard;
    }
    /// <summary>
    /// Connect_Fail is used by login._login and my_Account.edit_Email.upload.
    /// </summary>
    public class Connect_Fail
    {
        public int connect;
        public int fail;
    }
    /// <summary>
    /// Confirm is used by account.logout and common.menu.disconnect.
    /// </summary>
    public class Confirm
    {
        public int confirm;
    }
}
