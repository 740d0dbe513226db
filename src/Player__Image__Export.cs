/*
 * Reads the current pose and sprite setup of the player's image rig from the Player__Manager in
 * ply and writes it as one tab-separated text file named Image.txt in the folder above
 * Application.dataPath. Export builds fourteen sections in turn, storing each in a field of
 * _content through Set. The Sprite_ helper and its Plus_Body, Plus_Hand and Neck variants each
 * turn one part object into a row of fields. Data then joins each section to its matching header
 * from _name, in a fixed order, and File_Write_Text writes the result. The sections only depend on
 * ply, so they can be built in any order, but the final join fixes the order of the file.
 */
using System.IO;
using UnityEngine;

public class Player__Image__Export : MyBehaviour
{

    /// <summary>
    /// Source of every value written; Export reads ply.image at every step, so it must be assigned
    /// before Export is called.
    /// </summary>
    public Player__Manager ply;

    /// <summary>
    /// Holds the output path; extract is set on each Export from the parent of Application.dataPath
    /// plus the fixed filename.
    /// </summary>
    public __Path __path = new __Path();

    /// <summary>
    /// Section headers written above each block; each field here pairs with the same-named field in
    /// _content.
    /// </summary>
    public _Name _name = new _Name();

    /// <summary>
    /// Per-section text built by the latest Export and overwritten on each call; the fields stay
    /// null until Export has run once.
    /// </summary>
    public _Content _content = new _Content();

    public void _Update()
    {
    }


    /// <summary>
    /// Reads the rig and writes the whole file in one call; each braced block builds one or two
    /// sections, and every numeric field is the ToString of a MyExtension reading of a rig object.
    /// </summary>
    public void Export()
    {
        // In the Unity editor Application.dataPath is the project's Assets folder, so its parent
        // is the project folder and the file lands beside Assets rather than inside it.
        DirectoryInfo parent = Directory.GetParent(Application.dataPath);
        // filename starts with a slash, so plain string joining gives a path such as the project
        // folder followed by /Image.txt, with no Path.Combine.
        Set(ref __path.extract, parent.ToString() + __path.filename);
        {
            // Twenty fields on one line, ten per arm with the right arm first: upper root angle,
            // upper offset X and Y, lower root X, Y and angle, sleeve X and Y, then hand root X
            // and Y.
            Set(ref _content.arm_Pivot, MyExtension.AngleZ(ply.image.arm_Right_Upper_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.arm_Right_Upper_Offset).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.arm_Right_Upper_Offset).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.arm_Right_Lower_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.arm_Right_Lower_Root).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.arm_Right_Lower_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.arm_Right_Sleeve_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.arm_Right_Sleeve_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.hand_Right_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.hand_Right_Root).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.arm_Left_Upper_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.arm_Left_Upper_Offset).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.arm_Left_Upper_Offset).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.arm_Left_Lower_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.arm_Left_Lower_Root).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.arm_Left_Lower_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.arm_Left_Sleeve_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.arm_Left_Sleeve_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.hand_Left_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.hand_Left_Root).ToString());
            // Each call gives a nine-field row, so these ten rows joined by tabs give a
            // ninety-field line; "Player_Arm_" is passed for removal from each sprite name.
            string armRightUpperBack = Sprite_(ply.image._arm.right.upper.back, "Player_Arm_");
            string armRightUpperFront = Sprite_(ply.image._arm.right.upper.front, "Player_Arm_");
            string armRightLowerBack = Sprite_(ply.image._arm.right.lower.back, "Player_Arm_");
            string armRightLowerFront = Sprite_(ply.image._arm.right.lower.front, "Player_Arm_");
            string armRightSleeve = Sprite_(ply.image._arm.right.sleeve, "Player_Arm_");
            string armLeftUpperBack = Sprite_(ply.image._arm.left.upper.back, "Player_Arm_");
            string armLeftUpperFront = Sprite_(ply.image._arm.left.upper.front, "Player_Arm_");
            string armLeftLowerBack = Sprite_(ply.image._arm.left.lower.back, "Player_Arm_");
            string armLeftLowerFront = Sprite_(ply.image._arm.left.lower.front, "Player_Arm_");
            string armLeftSleeve = Sprite_(ply.image._arm.left.sleeve, "Player_Arm_");
            // Order is right upper back, right upper front, right lower back, right lower front,
            // right sleeve, then the same five for the left arm.
            Set(ref _content.arm_Sprite, armRightUpperBack + str_Tab + armRightUpperFront + str_Tab + armRightLowerBack + str_Tab + armRightLowerFront + str_Tab +
                                         armRightSleeve + str_Tab + armLeftUpperBack + str_Tab + armLeftUpperFront + str_Tab + armLeftLowerBack + str_Tab +
                                         armLeftLowerFront + str_Tab + armLeftSleeve);
        }
        {
            // A single nine-field row, with "Player_Body_Back_" passed as the part of the name to
            // strip.
            Set(ref _content.body_Back_Sprite, Sprite_(ply.image._body.back, "Player_Body_Back_"));
        }
        {
            // The lowers collection is indexed by the _Image._depth back and front values, so it
            // must hold entries at both of those keys.
            string bodyLowerBack =
                Sprite_(ply.image._body.lowers[_Image._depth.back], "Player_Body_Lower_"); // 1 ===== back
            string bodyLowerFront = Sprite_(ply.image._body.lowers[_Image._depth.front], "Player_Body_Lower_");
            // Lays the two rows out on separate lines, each under a numbered "=====" marker, back
            // row under 1 and front row under 2.
            Set(ref _content.body_Lower_Sprite,
                "1 =====" + str_Newline_Txt + bodyLowerBack + str_Newline_Txt + "2 =====" + str_Newline_Txt + bodyLowerFront);
        }
        {
            // Twenty-seven fields: upper, middle and lower body roots (X, Y, angle) each followed
            // by its offset (X, Y), then X and Y of the head, neck, both upper arm roots and both
            // upper leg roots.
            Set(ref _content.body_Pivot, MyExtension.PosX(ply.image.body_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.body_Upper_Root).ToString() + str_Tab +
                                         MyExtension.AngleZ(ply.image.body_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.body_Upper_Offset).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.body_Upper_Offset).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.body_Middle_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.body_Middle_Root).ToString() + str_Tab +
                                         MyExtension.AngleZ(ply.image.body_Middle_Root).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.body_Middle_Offset).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.body_Middle_Offset).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.body_Lower_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.body_Lower_Root).ToString() + str_Tab +
                                         MyExtension.AngleZ(ply.image.body_Lower_Root).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.body_Lower_Offset).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.body_Lower_Offset).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.head.head_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.head.head_Root).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.neck_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.neck_Root).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.arm_Right_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.arm_Right_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.arm_Left_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.arm_Left_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.leg_Right_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.leg_Right_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosX(ply.image.leg_Left_Upper_Root).ToString() + str_Tab +
                                         MyExtension.PosY(ply.image.leg_Left_Upper_Root).ToString());
        }
        {
            // Reads indices 0 to 4 of both uppers and middles, so each must hold at least five
            // entries or the indexing throws; entry i of uppers is always paired with entry i of
            // middles.
            string upper1 = Sprite_(ply.image._body.uppers[0], "Player_Body_Upper_");
            string middle1 = Sprite_(ply.image._body.middles[0], "Player_Body_Middle_");
            string upper2 = Sprite_(ply.image._body.uppers[1], "Player_Body_Upper_");
            string middle2 = Sprite_(ply.image._body.middles[1], "Player_Body_Middle_");
            string upper3 = Sprite_(ply.image._body.uppers[2], "Player_Body_Upper_");
            string middle3 = Sprite_(ply.image._body.middles[2], "Player_Body_Middle_");
            string upper4 = Sprite_(ply.image._body.uppers[3], "Player_Body_Upper_");
            string middle4 = Sprite_(ply.image._body.middles[3], "Player_Body_Middle_");
            string upper5 = Sprite_(ply.image._body.uppers[4], "Player_Body_Upper_");
            string middle5 = Sprite_(ply.image._body.middles[4], "Player_Body_Middle_");
            // Five numbered blocks; in each block the "=====" marker is on its own line and the
            // upper and middle rows for that index are joined by a tab on the next line.
            Set(ref _content.body_Upper_Sprite, "1 =====" + str_Newline_Txt + upper1 + str_Tab + middle1 +
                                                str_Newline_Txt + "2 =====" + str_Newline_Txt + upper2 + str_Tab +
                                                middle2 + str_Newline_Txt + "3 =====" + str_Newline_Txt + upper3 +
                                                str_Tab + middle3 + str_Newline_Txt + "4 =====" + str_Newline_Txt +
                                                upper4 + str_Tab + middle4 + str_Newline_Txt + "5 =====" +
                                                str_Newline_Txt + upper5 + str_Tab + middle5);
        }
        {
            // Only angles are written here, in the order right lower, right upper, left lower,
            // left upper; the foot sprite line below uses the same order.
            Set(ref _content.foot_Pivot, MyExtension.AngleZ(ply.image.foot_Right_Lower_Root).ToString() + str_Tab +
                                         MyExtension.AngleZ(ply.image.foot_Right_Upper_Root).ToString() + str_Tab +
                                         MyExtension.AngleZ(ply.image.foot_Left_Lower_Root).ToString() + str_Tab +
                                         MyExtension.AngleZ(ply.image.foot_Left_Upper_Root).ToString());
            string footRightLower = Sprite_(ply.image._foot.right.lower, "Player_Foot_");
            string footRightUpper = Sprite_(ply.image._foot.right.upper, "Player_Foot_");
            string footLeftLower = Sprite_(ply.image._foot.left.lower, "Player_Foot_");
            string footLeftUpper = Sprite_(ply.image._foot.left.upper, "Player_Foot_");
            // Four nine-field rows on one line, matching the order of the foot angles above.
            Set(ref _content.foot_Sprite, footRightLower + str_Tab + footRightUpper + str_Tab + footLeftLower + str_Tab + footLeftUpper);
        }
        {
            // Three layers per hand, back, middle and front, each reduced to a nine-field row.
            string handRightBack = Sprite_(ply.image._hand.right.back, "Player_Hand_");
            string handRightMiddle = Sprite_(ply.image._hand.right.middle, "Player_Hand_");
            string handRightFront = Sprite_(ply.image._hand.right.front, "Player_Hand_");
            string handLeftBack = Sprite_(ply.image._hand.left.back, "Player_Hand_");
            string handLeftMiddle = Sprite_(ply.image._hand.left.middle, "Player_Hand_");
            string handLeftFront = Sprite_(ply.image._hand.left.front, "Player_Hand_");
            // Per hand, right then left: root angle, offset X, Y and angle, the three sprite rows,
            // handheld root X and Y, then plus root X and Y, so pivot values and sprite rows share
            // one line.
            Set(ref _content.hand_Sprite, MyExtension.AngleZ(ply.image.hand_Right_Root).ToString() + str_Tab +
                                          MyExtension.PosX(ply.image.hand_Right_Offset).ToString() + str_Tab +
                                          MyExtension.PosY(ply.image.hand_Right_Offset).ToString() + str_Tab +
                                          MyExtension.AngleZ(ply.image.hand_Right_Offset).ToString() + str_Tab +
                                          handRightBack + str_Tab + handRightMiddle + str_Tab + handRightFront + str_Tab +
                                          MyExtension.PosX(ply.image.hand_Right_Handheld_Root).ToString() + str_Tab +
                                          MyExtension.PosY(ply.image.hand_Right_Handheld_Root).ToString() + str_Tab +
                                          MyExtension.PosX(ply.image.hand_Right_Plus_Root).ToString() + str_Tab +
                                          MyExtension.PosY(ply.image.hand_Right_Plus_Root).ToString() + str_Tab +
                                          MyExtension.AngleZ(ply.image.hand_Left_Root).ToString() + str_Tab +
                                          MyExtension.PosX(ply.image.hand_Left_Offset).ToString() + str_Tab +
                                          MyExtension.PosY(ply.image.hand_Left_Offset).ToString() + str_Tab +
                                          MyExtension.AngleZ(ply.image.hand_Left_Offset).ToString() + str_Tab +
                                          handLeftBack + str_Tab + handLeftMiddle + str_Tab + handLeftFront + str_Tab +
                                          MyExtension.PosX(ply.image.hand_Left_Handheld_Root).ToString() + str_Tab +
                                          MyExtension.PosY(ply.image.hand_Left_Handheld_Root).ToString() + str_Tab +
                                          MyExtension.PosX(ply.image.hand_Left_Plus_Root).ToString() + str_Tab +
                                          MyExtension.PosY(ply.image.hand_Left_Plus_Root).ToString());
        }
        {
            // Six fields taken from the head root and the two head pivots: root angle, then front
            // pivot scale X and Y, back pivot angle, front pivot X and back pivot Y.
            Set(ref _content.head_Sprite,
                MyExtension.AngleZ(ply.image.head.head_Root).ToString() + str_Tab +
                MyExtension.ScaleX(ply.image.head.head_Pivots[_Image._depth.front]).ToString() + str_Tab +
                MyExtension.ScaleY(ply.image.head.head_Pivots[_Image._depth.front]).ToString() + str_Tab +
                MyExtension.AngleZ(ply.image.head.head_Pivots[_Image._depth.back]).ToString() + str_Tab +
                MyExtension.PosX(ply.image.head.head_Pivots[_Image._depth.front]).ToString() + str_Tab +
                MyExtension.PosY(ply.image.head.head_Pivots[_Image._depth.back]).ToString());
        }
        {
            // Twenty-four fields: the rig pivot X and Y, then for each leg, right first, upper
            // root angle, upper offset X and Y, lower root X, Y and angle, lower offset X and Y,
            // and foot root X, Y and angle.
            Set(ref _content.leg_Pivot, MyExtension.PosX(ply.image.pivot).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.pivot).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.leg_Right_Upper_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.leg_Right_Upper_Offset).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.leg_Right_Upper_Offset).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.leg_Right_Lower_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.leg_Right_Lower_Root).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.leg_Right_Lower_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.leg_Right_Lower_Offset).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.leg_Right_Lower_Offset).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.foot_Right_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.foot_Right_Root).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.foot_Right_Root).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.leg_Left_Upper_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.leg_Left_Upper_Offset).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.leg_Left_Upper_Offset).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.leg_Left_Lower_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.leg_Left_Lower_Root).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.leg_Left_Lower_Root).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.leg_Left_Lower_Offset).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.leg_Left_Lower_Offset).ToString() + str_Tab +
                                        MyExtension.PosX(ply.image.foot_Left_Root).ToString() + str_Tab +
                                        MyExtension.PosY(ply.image.foot_Left_Root).ToString() + str_Tab +
                                        MyExtension.AngleZ(ply.image.foot_Left_Root).ToString());
            // Leg sprites are read in the order right upper, right lower, left upper, left lower,
            // unlike the feet, which put lower before upper.
            string legRightUpper = Sprite_(ply.image._leg.right.upper, "Player_Leg_");
            string legRightLower = Sprite_(ply.image._leg.right.lower, "Player_Leg_");
            string legLeftUpper = Sprite_(ply.image._leg.left.upper, "Player_Leg_");
            string legLeftLower = Sprite_(ply.image._leg.left.lower, "Player_Leg_");
            Set(ref _content.leg_Sprite, legRightUpper + str_Tab + legRightLower + str_Tab + legLeftUpper + str_Tab + legLeftLower);
        }
        {
            // The neck section is one twelve-field row that carries the neck root angle and offset
            // position ahead of the sprite fields.
            Set(ref _content.neck_Sprite, Sprite_Neck(ply.image.neck_Root, ply.image.neck_Offset, ply.image._neck,
                "Player_Neck_"));
        }

        {
            // Thirteen fields that begin with the body plus root X, Y and angle.
            string plusBody =
                Sprite_Plus_Body(ply.image.body_Plus_Root, ply.image._body.plus, "Player_Plus_"); // body
            // Each hand plus row has twelve fields and begins with the plus root angle only, while
            // its X and Y are written in the hand section instead.
            string plusHandRight = Sprite_Plus_Hand(ply.image.hand_Right_Plus_Root, ply.image._hand.right.plus,
                "Player_Plus_"); // hand right
            string plusHandLeft = Sprite_Plus_Hand(ply.image.hand_Left_Plus_Root, ply.image._hand.left.plus,
                "Player_Plus_"); // hand left
            // Body, right hand and left hand plus rows joined on one line with tabs.
            Set(ref _content.plus_Sprite, plusBody + str_Tab + plusHandRight + str_Tab + plusHandLeft);
        }
        // Fixes the section order in the file; only the last section, plus_Sprite, passes true, so
        // no separator follows the end of the file.
        string content = Data(_name.arm_Pivot, _content.arm_Pivot) + Data(_name.arm_Sprite, _content.arm_Sprite) +
                         Data(_name.body_Back_Sprite, _content.body_Back_Sprite) +
                         Data(_name.body_Lower_Sprite, _content.body_Lower_Sprite) +
                         Data(_name.body_Pivot, _content.body_Pivot) +
                         Data(_name.body_Upper_Sprite, _content.body_Upper_Sprite) +
                         Data(_name.foot_Pivot, _content.foot_Pivot) + Data(_name.foot_Sprite, _content.foot_Sprite) +
                         Data(_name.hand_Sprite, _content.hand_Sprite) + Data(_name.head_Sprite, _content.head_Sprite) +
                         Data(_name.leg_Pivot, _content.leg_Pivot) + Data(_name.leg_Sprite, _content.leg_Sprite) +
                         Data(_name.neck_Sprite, _content.neck_Sprite) +
                         Data(_name.plus_Sprite, _content.plus_Sprite, true);
        // Writes the whole text to the path built at the start of this call.
        File_Write_Text(__path.extract, content);
    }


    /// <summary>
    /// Returns a nine-field tab-separated row for one part: a hash marker, the sprite name with
    /// String_Crop passed for removal, the drawn width and height, then pivot X, Y, scale X, scale
    /// Y and angle.
    /// </summary>
    private string Sprite_(_Image._Object Object, string String_Crop)
    {
        // Rows are filled from the object only when its active flag is set, and otherwise the
        // fixed placeholder row below is used.
        if (Object.obj.active)
        {
            string spriteName = MyExtension.String_Replace(Object.sprite.spriteName, String_Crop, string.Empty);
            // Width and height are the sprite's size times the object's own scale, so a sprite 32
            // wide on an object with ScaleX 2 is written as 64.
            return str_Hash + str_Tab + spriteName + str_Tab + (Object.sprite.width * MyExtension.ScaleX(Object.obj)) +
                   str_Tab + (Object.sprite.height * MyExtension.ScaleY(Object.obj)) + str_Tab +
                   MyExtension.PosX(Object.pivot) + str_Tab + MyExtension.PosY(Object.pivot) + str_Tab +
                   MyExtension.ScaleX(Object.pivot) + str_Tab + MyExtension.ScaleY(Object.pivot) + str_Tab +
                   MyExtension.AngleZ(Object.pivot);
        }

        // The placeholder keeps the same nine columns, with underscores in place of the marker and
        // name, zeros for size, position and angle, and 1 for both scales so the row stays
        // neutral.
        return str_Underline + str_Tab + str_Underline + str_Tab + 0 + str_Tab + 0 + str_Tab + 0 + str_Tab + 0 +
               str_Tab + 1 + str_Tab + 1 + str_Tab + 0;
    }

    /// <summary>
    /// Like Sprite_, but prefixed by the plus root X, Y and angle and followed by a trailing
    /// underscore field, giving thirteen columns.
    /// </summary>
    private string Sprite_Plus_Body(GameObject Root, _Image._Object Object, string String_Crop)
    {
        if (Object.obj.active)
        {
            string spriteName = MyExtension.String_Replace(Object.sprite.spriteName, String_Crop, string.Empty);
            return MyExtension.PosX(Root) + str_Tab + MyExtension.PosY(Root) + str_Tab + MyExtension.AngleZ(Root) +
                   str_Tab + str_Hash + str_Tab + spriteName + str_Tab + (Object.sprite.width * MyExtension.ScaleX(Object.obj)) +
                   str_Tab + (Object.sprite.height * MyExtension.ScaleY(Object.obj)) + str_Tab +
                   MyExtension.PosX(Object.pivot) + str_Tab + MyExtension.PosY(Object.pivot) + str_Tab +
                   MyExtension.ScaleX(Object.pivot) + str_Tab + MyExtension.ScaleY(Object.pivot) + str_Tab +
                   MyExtension.AngleZ(Object.pivot) + str_Tab + str_Underline;
        }

        // When inactive, the root values are written as zeros and not read from Root, and the
        // column count stays at thirteen.
        return 0 + str_Tab + 0 + str_Tab + 0 + str_Tab + str_Underline + str_Tab + str_Underline + str_Tab + 0 + str_Tab +
               0 + str_Tab + 0 + str_Tab + 0 + str_Tab + 1 + str_Tab + 1 + str_Tab + 0 + str_Tab + str_Underline;
    }

    /// <summary>
    /// Prefixes the row with the root angle only and appends a literal "Back" field and an
    /// underscore, giving twelve columns.
    /// </summary>
    private string Sprite_Plus_Hand(GameObject Root, _Image._Object Object, string String_Crop)
    {
        if (Object.obj.active)
        {
            string spriteName = MyExtension.String_Replace(Object.sprite.spriteName, String_Crop, string.Empty);
            return MyExtension.AngleZ(Root) + str_Tab + str_Hash + str_Tab + spriteName + str_Tab +
                   (Object.sprite.width * MyExtension.ScaleX(Object.obj)) + str_Tab +
                   (Object.sprite.height * MyExtension.ScaleY(Object.obj)) + str_Tab + MyExtension.PosX(Object.pivot) +
                   str_Tab + MyExtension.PosY(Object.pivot) + str_Tab + MyExtension.ScaleX(Object.pivot) + str_Tab +
                   MyExtension.ScaleY(Object.pivot) + str_Tab + MyExtension.AngleZ(Object.pivot) + str_Tab + "Back" +
                   str_Tab + str_Underline;
        }

        // The inactive row also keeps "Back" in its eleventh column, so this column holds that
        // value whether the object is active or not.
        return 0 + str_Tab + str_Underline + str_Tab + str_Underline + str_Tab + 0 + str_Tab + 0 + str_Tab + 0 +
               str_Tab + 0 + str_Tab + 1 + str_Tab + 1 + str_Tab + 0 + str_Tab + "Back" + str_Tab + str_Underline;
    }

    /// <summary>
    /// Prefixes the sprite row with the root angle and the offset X and Y, giving twelve columns.
    /// </summary>
    private string Sprite_Neck(GameObject Root, GameObject Offset, _Image._Object Object, string String_Crop)
    {
        if (Object.obj.active)
        {
            string spriteName = MyExtension.String_Replace(Object.sprite.spriteName, String_Crop, string.Empty);
            return MyExtension.AngleZ(Root) + str_Tab + MyExtension.PosX(Offset) + str_Tab + MyExtension.PosY(Offset) +
                   str_Tab + str_Hash + str_Tab + spriteName + str_Tab +
                   (Object.sprite.width * MyExtension.ScaleX(Object.obj)) + str_Tab +
                   (Object.sprite.height * MyExtension.ScaleY(Object.obj)) + str_Tab + MyExtension.PosX(Object.pivot) +
                   str_Tab + MyExtension.PosY(Object.pivot) + str_Tab + MyExtension.ScaleX(Object.pivot) + str_Tab +
                   MyExtension.ScaleY(Object.pivot) + str_Tab + MyExtension.AngleZ(Object.pivot);
        }

        // The placeholder zeros the root and offset fields and keeps scales at 1 across the same
        // twelve columns.
        return 0 + str_Tab + 0 + str_Tab + 0 + str_Tab + str_Underline + str_Tab + str_Underline + str_Tab + 0 + str_Tab +
               0 + str_Tab + 0 + str_Tab + 0 + str_Tab + 1 + str_Tab + 1 + str_Tab + 0;
    }

    /// <summary>
    /// Builds one section as its header line followed by its content; with Is_End false it also
    /// passes three newline strings to String_Add, which separates this section from the next
    /// header.
    /// </summary>
    private string Data(string Name, string Content, bool Is_End = false)
    {
        string text = Name + str_Newline_Txt + Content;
        // For example Data("Head_Sprite", x) yields Head_Sprite, a newline and x, then the
        // three-newline string handled by String_Add.
        if (!Is_End) String_Add(ref text, str_Newline_Txt + str_Newline_Txt + str_Newline_Txt, 0);
        return text;
    }


    /// <summary>
    /// Output location: filename is fixed and extract holds the full path last built by Export.
    /// </summary>
    public class __Path
    {
        public string extract;

        /// <summary>
        /// The leading slash is required, because Export appends this directly to a folder path
        /// that has no trailing separator.
        /// </summary>
        public readonly string filename = "/Image.txt";
    }

    /// <summary>
    /// Header text for each section; the values are readonly, so the headers written to the file
    /// never change at runtime.
    /// </summary>
    public class _Name
    {
        public readonly string arm_Pivot = "Arm_Pivot";

        public readonly string arm_Sprite = "Arm_Sprite";

        public readonly string body_Back_Sprite = "Body_Back_Sprite";

        public readonly string body_Lower_Sprite = "Body_Lower_Sprite";

        public readonly string body_Pivot = "Body_Pivot";

        public readonly string body_Upper_Sprite = "Body_Upper_Sprite";

        public readonly string foot_Pivot = "Foot_Pivot";

        public readonly string foot_Sprite = "Foot_Sprite";

        public readonly string hand_Sprite = "Hand_Sprite";

        public readonly string head_Sprite = "Head_Sprite";

        public readonly string leg_Pivot = "Leg_Pivot";

        public readonly string leg_Sprite = "Leg_Sprite";

        public readonly string neck_Sprite = "Neck_Sprite";

        public readonly string plus_Sprite = "Plus_Sprite";
    }

    /// <summary>
    /// Built section bodies, one per header in _name; Export sets each field and then reads all of
    /// them back in one concatenation.
    /// </summary>
    public class _Content
    {
        public string arm_Pivot;

        public string arm_Sprite;

        public string body_Back_Sprite;

        public string body_Lower_Sprite;

        public string body_Pivot;

        public string body_Upper_Sprite;

        public string foot_Pivot;

        public string foot_Sprite;

        public string hand_Sprite;

        public string head_Sprite;

        public string leg_Pivot;

        public string leg_Sprite;

        public string neck_Sprite;

        public string plus_Sprite;
    }
}
