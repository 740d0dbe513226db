using UnityEngine;

public class Physics__Manager : MyBehaviour
{
    public class Physics
    {
        public Position position = new Position();
        public class Position
        {
            public Vector2 world;
        }
        // 1 faces right, -1 faces left.
        public int direction = 1;
    }

    /// <summary>
    /// The world position of an offset from the body: x is mirrored by the direction given, or by
    /// the body's own facing when none (0) is given; y is never mirrored.
    /// </summary>
    public Vector2 Position_Offset(Physics Phy, Vector2 Offset, int Direction = 0)
    {
        int direction = Phy.direction;
        if (Direction != ZERO)
        {
            Set(ref direction, Direction);
        }
        return new Vector2(Phy.position.world.x + Offset.x * direction, Phy.position.world.y + Offset.y);
    }
}
