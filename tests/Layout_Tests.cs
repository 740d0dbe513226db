/*
 * Lays out the cloud world detail panel once for each reading direction, first 1 and then -1. Each
 * listed object's x position must equal its base value times the direction, paired left and right
 * pivots must swap, and the pen's x scale must equal the direction. The finally block resets the
 * direction to 1, so tests that follow see a left-to-right layout.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Issue 8: the cloud world detail panel laid out for either reading direction.
/// </summary>
public class Layout_Tests
{
    [Fact]
    public void Detail_Panel_Mirrors_Every_X_Pivot_And_The_Pen_For_Right_To_Left()
    {
        Network__Single__World_Cloud__Detail__Prefab panel = Boot.Scene().Get<Network__Single__World_Cloud__Detail__Prefab>();
        try
        {
            foreach (int direction in new[] { 1, -1 })
            {
                Global.layout.direction = direction;
                // Init is called again after each direction change, so positions and pivots are
                // rebuilt for the current direction.
                panel.Init();
                var xs = new (GameObject obj, float x)[]
                {
                    (panel.snapshot_Root, -52f), (panel.snapshot__Rate__Root, 24f),
                    (panel.snapshot__Rate__Value__Obj, -1.5f), (panel.snapshot__Rate__Bg__Obj, 0f),
                    (panel.snapshot__Zoom__Root, 20f), (panel.button__Rate__Heart__Obj, -9f),
                    (panel.button__Rate__Text__Root, 6f), (panel.content_Root, 34.5f),
                    (panel.title_Text_Root, -34f), (panel.title_Input_Name_Obj, -34.5f),
                    (panel.title_Input_Pen_Obj, 34.5f), (panel.timer_Root, 34.5f),
                    (panel.title_Text_Objs[0], 0f), (panel.title_Input_Name_Label_Obj, 0f),
                };
                foreach (var (obj, x) in xs)
                {
                    // For example, content_Root at 34.5 must be at -34.5 for right-to-left, while
                    // objects at 0 stay at 0.
                    Assert.Equal(x * direction, obj.PosX());
                }
                // The pivots swap for right-to-left: for direction -1 this "right" is Left and
                // "left" is Right.
                UIWidget.Pivot right = direction == 1 ? UIWidget.Pivot.Right : UIWidget.Pivot.Left;
                UIWidget.Pivot left = direction == 1 ? UIWidget.Pivot.Left : UIWidget.Pivot.Right;
                Assert.Equal(left, panel.snapshot__Rate__Bg__Sprite.pivot);
                Assert.Equal(right, panel.snapshot__Rate__Value__Label.pivot);
                Assert.Equal(left, panel.title_Input_Name_Label.pivot);
                Assert.All(panel.title_Text_Labels, label => Assert.Equal(left, label.pivot));
                // The pen is mirrored by a negative x scale as well as by its position.
                Assert.Equal(direction, panel.title_Input_Pen_Obj.ScaleX());
            }
        }
        finally
        {
            Global.layout.direction = 1;
        }
    }
}
