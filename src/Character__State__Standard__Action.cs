using UnityEngine;

public class Character__State__Standard__Action : MyBehaviour
{
    public _Slash _slash = new _Slash();
    public class _Slash
    {
        public Arm_Angle_Animation arm_Angle_Animation = new Arm_Angle_Animation();
        public class Arm_Angle_Animation
        {
            public Down down = new Down();
            public class Down
            {
                // Fixed here, not in Init: the climb set-up reads it before this Init runs.
                public readonly float start = 60;
            }
        }
    }

    public void Init()
    {
    }
}
