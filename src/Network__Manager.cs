/*
 * Holds the room-creation success text at
 * single.multiplayer.world.create.configure._setting._text.create_Success. Each nested class
 * builds its child when it is built itself, so the whole path exists as soon as the manager does
 * and none of its levels is null.
 */
using UnityEngine;

/// <summary>
/// The network screens' texts.
/// </summary>
public class Network__Manager : MyBehaviour
{
    public class Single
    {
        public class Multiplayer
        {
            public class World
            {
                public class Create
                {
                    public class Configure
                    {
                        public class Setting
                        {
                            public class Text
                            {
                                public string create_Success = "ROOM CREATED.";
                            };
                            public Text _text = new Text();
                        };
                        public Setting _setting = new Setting();
                    };
                    public Configure configure = new Configure();
                };
                public Create create = new Create();
            };
            public World world = new World();
        };
        public Multiplayer multiplayer = new Multiplayer();
    };
    public Single single = new Single();
}
