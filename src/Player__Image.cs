/*
 * References to the player's figure: the scene objects that carry each body part, mostly paired as
 * a root and an offset, and the _Image._Object records for the arm, body, leg, foot, hand and neck
 * parts. Manager hands this image to character.sprite.Set__Body to set the idle pose.
 */
using UnityEngine;

/// <summary>
/// The player's drawn figure: the roots and offsets that pose it, and its parts.
/// </summary>
public class Player__Image : MyBehaviour
{
    public GameObject pivot;

    public GameObject body_Upper_Root;
    public GameObject body_Upper_Offset;
    public GameObject body_Middle_Root;
    public GameObject body_Middle_Offset;
    public GameObject body_Lower_Root;
    public GameObject body_Lower_Offset;
    public GameObject body_Plus_Root;

    public Player__Image__Head head;
    public GameObject neck_Root;
    public GameObject neck_Offset;

    public GameObject arm_Right_Upper_Root;
    public GameObject arm_Right_Upper_Offset;
    public GameObject arm_Right_Lower_Root;
    public GameObject arm_Right_Sleeve_Root;
    public GameObject arm_Left_Upper_Root;
    public GameObject arm_Left_Upper_Offset;
    public GameObject arm_Left_Lower_Root;
    public GameObject arm_Left_Sleeve_Root;

    public GameObject hand_Right_Root;
    public GameObject hand_Right_Offset;
    public GameObject hand_Right_Handheld_Root;
    public GameObject hand_Right_Plus_Root;
    public GameObject hand_Left_Root;
    public GameObject hand_Left_Offset;
    public GameObject hand_Left_Handheld_Root;
    public GameObject hand_Left_Plus_Root;

    public GameObject leg_Right_Upper_Root;
    public GameObject leg_Right_Upper_Offset;
    public GameObject leg_Right_Lower_Root;
    public GameObject leg_Right_Lower_Offset;
    public GameObject leg_Left_Upper_Root;
    public GameObject leg_Left_Upper_Offset;
    public GameObject leg_Left_Lower_Root;
    public GameObject leg_Left_Lower_Offset;

    public GameObject foot_Right_Root;
    public GameObject foot_Right_Upper_Root;
    public GameObject foot_Right_Lower_Root;
    public GameObject foot_Left_Root;
    public GameObject foot_Left_Upper_Root;
    public GameObject foot_Left_Lower_Root;

    /// <summary>
    /// The Side and Part objects are built together with their owner, but every _Image._Object
    /// field in them stays null until it is assigned.
    /// </summary>
    public _Arm _arm = new _Arm();
    /// <summary>
    /// Each arm has upper and lower parts, each with a back and a front record, and one sleeve
    /// record.
    /// </summary>
    public class _Arm
    {
        public Side right = new Side();
        public Side left = new Side();
        public class Side
        {
            public Part upper = new Part();
            public Part lower = new Part();
            public _Image._Object sleeve;
        }
        public class Part
        {
            public _Image._Object back;
            public _Image._Object front;
        }
    }

    public _Body _body = new _Body();
    public class _Body
    {
        public _Image._Object back;
        // One per depth, indexed by _Image._depth.
        public _Image._Object[] lowers;
        /// <summary>
        /// Like lowers, uppers and middles have no initialiser and stay null until assigned.
        /// </summary>
        public _Image._Object[] uppers;
        public _Image._Object[] middles;
        public _Image._Object plus;
    }

    public _Limb _leg = new _Limb();
    public _Limb _foot = new _Limb();
    /// <summary>
    /// One shape serves both the leg and the foot: an upper and a lower record on each side.
    /// </summary>
    public class _Limb
    {
        public Side right = new Side();
        public Side left = new Side();
        public class Side
        {
            public _Image._Object upper;
            public _Image._Object lower;
        }
    }
    public _Hand _hand = new _Hand();
    /// <summary>
    /// Each hand has four records on each side: back, middle, front and plus.
    /// </summary>
    public class _Hand
    {
        public Side right = new Side();
        public Side left = new Side();
        public class Side
        {
            public _Image._Object back;
            public _Image._Object middle;
            public _Image._Object front;
            public _Image._Object plus;
        }
    }

    public _Image._Object _neck;
}
