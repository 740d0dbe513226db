using UnityEngine;

/// <summary>
/// Puts an image state's database rows on a player image, and builds and dresses the small head
/// images that menus and notices show.
/// </summary>
public class Character__Sprite : MyBehaviour
{
    public Character__Manager chr;
    public Character__Image   image;

    // The head that Image_Head__Instantiate copies.
    public Player__Image__Head image_Head;

    // The prefixes that the databases leave out of the sprite names (Player__Image__Export crops
    // the same ones).
    private _Prefix _prefix = new _Prefix();
    private class _Prefix
    {
        public readonly string arm        = "Player_Arm_";
        public readonly string body_Back  = "Player_Body_Back_";
        public readonly string body_Lower = "Player_Body_Lower_";
        public readonly string head       = "Player_Head_";
        public readonly string hat        = "Player_Hat_";
    }

    #region BODY.
    /// <summary>
    /// Puts the image state's rows on the image: the arm pivots and arm sprites (standard
    /// variants), the lower body of the body's lower variant and the back item of its back id.
    /// Arm sprite depths come from chr._images, shifted by Depth unless it is a menu image.
    /// Dressing_Id[_Dressing._type.body] must be a valid index into _Dressing.bodys.
    /// </summary>
    public void Set__Body(ref Player__Image Image, int Image_State, int[] Dressing_Id, bool Menu, int Depth)
    {
        _Image.Arm_Pivots pivots = _Image.arm_Pivots[_Image.arm_Pivot.id.standard, Image_State];
        Set__Arm__Pivot(Image.arm_Right_Upper_Root, Image.arm_Right_Upper_Offset, Image.arm_Right_Lower_Root, Image.arm_Right_Sleeve_Root, Image.hand_Right_Root, pivots.right);
        Set__Arm__Pivot(Image.arm_Left_Upper_Root, Image.arm_Left_Upper_Offset, Image.arm_Left_Lower_Root, Image.arm_Left_Sleeve_Root, Image.hand_Left_Root, pivots.left);
        _Image.Arm_Sprites sprites = _Image.arm_Sprites[_Image.arm_Sprite.id.standard, Image_State];
        Set__Arm__Sprite(Image._arm.right, sprites.right);
        Set__Arm__Sprite(Image._arm.left, sprites.left);

        int body_Id = Dressing_Id[_Dressing._type.body];
        Set__Body__Lower(Image, _Image.body_Lower_Sprites[_Dressing.bodys[body_Id].body.lower, Image_State]);
        Set__Body__Back(Image, _Dressing.bodys[body_Id].body.back, Image_State);

        int depth = Depth;
        if (Menu)
        {
            Zero(ref depth);
        }
        Set__Arm__Depth(Image._arm.right, chr._images[Image_State].depth.arm.right, depth);
        Set__Arm__Depth(Image._arm.left, chr._images[Image_State].depth.arm.left, depth);
    }

    // The same roots and columns that Player__Image__Export writes in its Arm_Pivot section.
    void Set__Arm__Pivot(GameObject Upper_Root, GameObject Upper_Offset, GameObject Lower_Root, GameObject Sleeve_Root, GameObject Hand_Root, _Image.Arm_Pivots.Arm Pivot)
    {
        AngleSet(Upper_Root, Pivot.upper.pivot.angle);
        Position_Set(Upper_Offset, Pivot.upper.offset);
        Position_Set(Lower_Root, Pivot.lower.pivot.position);
        AngleSet(Lower_Root, Pivot.lower.pivot.angle);
        Position_Set(Sleeve_Root, Pivot.sleeve.pivot.position);
        Position_Set(Hand_Root, Pivot.hand.pivot.position);
    }

    void Set__Arm__Sprite(Player__Image._Arm.Side Side, _Image.Arm_Sprites.Arm Sprites)
    {
        Sprite_Set(Side.upper.back,  Sprites.uppers[_Image._depth.back],  _prefix.arm);
        Sprite_Set(Side.upper.front, Sprites.uppers[_Image._depth.front], _prefix.arm);
        Sprite_Set(Side.lower.back,  Sprites.lowers[_Image._depth.back],  _prefix.arm);
        Sprite_Set(Side.lower.front, Sprites.lowers[_Image._depth.front], _prefix.arm);
        Sprite_Set(Side.sleeve,      Sprites.sleeve,                      _prefix.arm);
    }

    void Set__Body__Lower(Player__Image Image, _Image.Body_Lower_Sprites Lower)
    {
        // The lower body is drawn at one depth only: the other depth's object is hidden.
        for (int i = ZERO; i < Image._body.lowers.Length; i++)
        {
            if (i != Lower.depth)
            {
                False(Image._body.lowers[i].obj);
            }
        }
        Sprite_Set(Image._body.lowers[Lower.depth], Lower.sprite, _prefix.body_Lower);
    }

    void Set__Body__Back(Player__Image Image, int Back_Id, int Image_State)
    {
        // -1: the body has no back item.
        if (Back_Id < ZERO)
        {
            False(Image._body.back.obj);
            return;
        }
        Sprite_Set(Image._body.back, _Image.body_Back_Sprites[Back_Id, Image_State].sprite, _prefix.body_Back);
    }

    void Set__Arm__Depth(Player__Image._Arm.Side Side, Character__Manager._Images.Depth.Arm.Side Depths, int Depth)
    {
        Side.upper.front.sprite.depth = Depths.upper.front + Depth;
        Side.upper.back.sprite.depth  = Depths.upper.back  + Depth;
        Side.lower.front.sprite.depth = Depths.lower.front + Depth;
        Side.lower.back.sprite.depth  = Depths.lower.back  + Depth;
        Side.sleeve.sprite.depth      = Depths.sleeve      + Depth;
    }

    /// <summary>
    /// Puts a sprite record on a part: shown or hidden, the name with the part's prefix added
    /// back, the size on the sprite (the object at scale 1), and the pivot's position, scale and
    /// angle. A hidden record leaves the rest as it was.
    /// </summary>
    void Sprite_Set(_Image._Object Object, _Image.Sprite Sprite, string Prefix)
    {
        Active(Object.obj, Sprite.active);
        if (!Sprite.active)
        {
            return;
        }
        Object.sprite.spriteName = Prefix + Sprite.name;
        Object.sprite.width  = (int)Sprite.width;
        Object.sprite.height = (int)Sprite.height;
        Object.obj.transform.localScale = new Vector3(ONE, ONE, ONE);

        Position_Set(Object.pivot, Sprite.pivot);
        Vector3 scale = Object.pivot.transform.localScale;
        scale.x = Sprite.scale.x;
        scale.y = Sprite.scale.y;
        Object.pivot.transform.localScale = scale;
        AngleSet(Object.pivot, Sprite.angle);
    }

    void Position_Set(GameObject Obj, Vector2 Position)
    {
        PosSetX(Obj, Position.x);
        PosSetY(Obj, Position.y);
    }
    #endregion

    #region HEAD.
    /// <summary>
    /// Makes a copy of the head and puts it under the pivot, at the pivot's origin.
    /// </summary>
    public void Image_Head__Instantiate(ref GameObject Pivot, ref GameObject Obj, ref Player__Image__Head Head)
    {
        Head = Instantiate(image_Head);
        Obj = Head.gameObject;
        Obj.transform.parent = Pivot.transform;
        PosZero(Obj);
        AngleZero(Obj);
    }

    /// <summary>
    /// A menu head is drawn on its own: the head sprites take the head depths and the hat sprites
    /// the hat depths, backs behind and fronts before.
    /// </summary>
    public void Depth__Menu__Head(ref Player__Image__Head Head)
    {
        Head.head_Lower_Sprite.depth = image._head.depth.front;
        Head.head_Upper_Sprite.depth = image._head.depth.front;
        Head.head_Mouth_Sprite.depth = image._head.depth.front;
        Sprites_Depth(Head.hair_Back_Sprites,        image._head.depth.back);
        Sprites_Depth(Head.hair_Lower_Back_Sprites,  image._head.depth.back);
        Sprites_Depth(Head.hair_Upper_Back_Sprites,  image._head.depth.back);
        Sprites_Depth(Head.hair_Lower_Front_Sprites, image._head.depth.front);
        Sprites_Depth(Head.hair_Upper_Front_Sprites, image._head.depth.front);

        Sprites_Depth(Head.hat_Lower_Sprites, image._hat.depth.back);
        Sprites_Depth(Head.hat_Upper_Sprites, image._hat.depth.front);
        Head.hat_Trilinear_Sprite.depth = image._hat.depth.front;
    }

    void Sprites_Depth(UISprite[] Sprites, int Depth)
    {
        for (int i = ZERO; i < Sprites.Length; i++)
        {
            Sprites[i].depth = Depth;
        }
    }

    /// <summary>
    /// Fills the head's sprite names for the head and hat ids; a hat id below 0 is no hat, whose
    /// names stay empty.
    /// </summary>
    public void Set__Head(ref Player__Image__Head Head, int Image_State, int State, int Head_Id, int Hat_Id, bool Menu)
    {
        Set(ref Head.sprite_Name.head.upper, _prefix.head + "Upper_" + Head_Id);
        Set(ref Head.sprite_Name.head.lower, _prefix.head + "Lower_" + Head_Id);
        Set(ref Head.sprite_Name.head.mouth, _prefix.head + "Mouth_" + Head_Id);

        Head.sprite_Name.hat.uppers = Names(_prefix.hat + "Upper_", Hat_Id, Head.hat_Upper_Sprites.Length);
        Head.sprite_Name.hat.lowers = Names(_prefix.hat + "Lower_", Hat_Id, Head.hat_Lower_Sprites.Length);
    }

    string[] Names(string Name, int Id, int Length)
    {
        string[] names = new string[Length];
        if (Id < ZERO)
        {
            return names;
        }
        for (int i = ZERO; i < Length; i++)
        {
            Set(ref names[i], Name + Id + str_Underline + i);
        }
        return names;
    }

    /// <summary>
    /// Puts the names that Set__Head filled on the head and hat sprites; with no hat the hat parts
    /// are hidden.
    /// </summary>
    public void Menu__Head__Refresh(ref Player__Image__Head Head, int[] Dressing_Id)
    {
        Head.head_Upper_Sprite.spriteName = Head.sprite_Name.head.upper;
        Head.head_Lower_Sprite.spriteName = Head.sprite_Name.head.lower;
        Head.head_Mouth_Sprite.spriteName = Head.sprite_Name.head.mouth;

        bool is_Hat = Dressing_Id[_Dressing._type.hat] >= ZERO;
        for (int i = ZERO; i < Head.hat_Upper_Objs.Length; i++)
        {
            Active(Head.hat_Upper_Objs[i], is_Hat);
            if (is_Hat) Head.hat_Upper_Sprites[i].spriteName = Head.sprite_Name.hat.uppers[i];
        }
        for (int i = ZERO; i < Head.hat_Lower_Objs.Length; i++)
        {
            Active(Head.hat_Lower_Objs[i], is_Hat);
            if (is_Hat) Head.hat_Lower_Sprites[i].spriteName = Head.sprite_Name.hat.lowers[i];
        }
        if (!is_Hat) False(Head.hat_Trilinear_Obj);
    }
    #endregion
}
