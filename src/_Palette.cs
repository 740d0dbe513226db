/*
 * Provides fixed RGBA colors that other Unity code reads straight off the type, with no methods
 * and nothing computed at run time. White, black, red, yellow and skin are single static readonly
 * fields. Most hues sit in nested holder classes, each reached through one shared static instance
 * and sometimes through a further a, b or _light level, as in _Palette._orange.a._3. Within every
 * ramp, each channel falls or holds as the field list goes down, so earlier fields are lighter. No
 * initializer reads another field, so declaration order has no effect on any value, and every
 * color has alpha 1.
 */
using UnityEngine;

/// <summary>
/// _Palette derives from MonoBehaviour but declares no instance members, Unity messages or methods,
/// so attaching it to a GameObject adds no data. Callers reach all colors through the type. Unity
/// does not serialize static or readonly fields, so none of these values show up in the Inspector
/// or can be overridden from scene or prefab data. Changing a color means editing its initializer
/// here.
/// </summary>
public class _Palette : MonoBehaviour {
    /// <summary>
    /// White and black bracket the _grey ramp: _grey._5 at 0.969 per channel sits just below white,
    /// and _grey._95 at 0.106 sits just above black. Color is a value type, so every read hands
    /// back a copy. Setting a channel on that copy, for example c.a = 0.5f, never alters the
    /// palette.
    /// </summary>
    public static readonly Color white = new Color(1f, 1f, 1f, 1f);
    public static readonly Color black = new Color(0f, 0f, 0f, 1f);

    /// <summary>
    /// This is the shared _Grey instance behind every _Palette._grey read. It is static but not
    /// readonly, so any code can assign a new _Grey to it. The colors inside a given instance stay
    /// fixed because they are readonly. The same holds for each static holder field further down.
    /// </summary>
    public static _Grey _grey = new _Grey();
    /// <summary>
    /// A neutral ramp of twenty entries in which red, green and blue are equal, so no entry carries
    /// a tint. Values fall steadily down the list. Because the entries are named fields rather than
    /// an array, nothing can loop over them. A new shade needs its own field, placed in declaration
    /// order to keep the light-to-dark sequence.
    /// </summary>
    public class _Grey {
        /// <summary>
        /// _5 is the lightest grey at 0.969 per channel; anything lighter has to come from white.
        /// </summary>
        public readonly Color _5 = new Color(0.96862745f, 0.96862745f, 0.96862745f, 1f);
        public readonly Color _10 = new Color(0.93333334f, 0.93333334f, 0.93333334f, 1f);
        public readonly Color _15 = new Color(0.8980392f, 0.8980392f, 0.8980392f, 1f);
        public readonly Color _20 = new Color(0.8627451f, 0.8627451f, 0.8627451f, 1f);
        public readonly Color _25 = new Color(0.8235294f, 0.8235294f, 0.8235294f, 1f);
        public readonly Color _30 = new Color(0.7882353f, 0.7882353f, 0.7882353f, 1f);
        public readonly Color _35 = new Color(0.7490196f, 0.7490196f, 0.7490196f, 1f);
        public readonly Color _40 = new Color(0.70980394f, 0.70980394f, 0.70980394f, 1f);
        public readonly Color _45 = new Color(0.6666667f, 0.6666667f, 0.6666667f, 1f);
        public readonly Color _50 = new Color(0.627451f, 0.627451f, 0.627451f, 1f);
        /// <summary>
        /// _52_5 sits between _50 and _55 in both position and value: 0.627, then 0.608, then
        /// 0.584. It is the only name in the class that falls outside the _5, _10 … _95 sequence.
        /// </summary>
        public readonly Color _52_5 = new Color(0.60784316f, 0.60784316f, 0.60784316f, 1f);
        public readonly Color _55 = new Color(0.58431375f, 0.58431375f, 0.58431375f, 1f);
        public readonly Color _60 = new Color(0.5372549f, 0.5372549f, 0.5372549f, 1f);
        public readonly Color _65 = new Color(0.49019608f, 0.49019608f, 0.49019608f, 1f);
        public readonly Color _70 = new Color(0.4392157f, 0.4392157f, 0.4392157f, 1f);
        public readonly Color _75 = new Color(0.38431373f, 0.38431373f, 0.38431373f, 1f);
        public readonly Color _80 = new Color(0.3254902f, 0.3254902f, 0.3254902f, 1f);
        public readonly Color _85 = new Color(0.2627451f, 0.2627451f, 0.2627451f, 1f);
        public readonly Color _90 = new Color(0.19215687f, 0.19215687f, 0.19215687f, 1f);
        /// <summary>
        /// _95 is the darkest grey at 0.106 per channel; anything darker has to come from black.
        /// </summary>
        public readonly Color _95 = new Color(0.105882354f, 0.105882354f, 0.105882354f, 1f);
    }

    /// <summary>
    /// Pure red (1, 0, 0) has no match inside _Red, where the red channel never reaches 1; its
    /// highest is 0.973 at _0. The most saturated ramp step, _3, is (0.902, 0, 0.071). Replacing
    /// _Palette.red with _Palette._red._3 therefore gives a different color.
    /// </summary>
    public static readonly Color red = new Color(1f, 0f, 0f, 1f);

    /// <summary>
    /// This is the shared _Red instance; like _grey, the reference can be reassigned while its
    /// colors stay fixed.
    /// </summary>
    public static _Red _red = new _Red();
    /// <summary>
    /// A ramp of twenty-five steps runs from a pale warm tint at _0 to a deep red at _6. Through
    /// the upper half, red stays above 0.9 and the ramp darkens by draining green and blue. Below
    /// _3 the red channel itself starts to fall. Spacing between neighbouring steps is not even.
    /// </summary>
    public class _Red {
        /// <summary>
        /// _0, the lightest red step, is (0.973, 0.804, 0.565).
        /// </summary>
        public readonly Color _0 = new Color(0.972549f, 0.8039216f, 0.5647059f, 1f);
        public readonly Color _0_25 = new Color(0.9647059f, 0.7529412f, 0.5372549f, 1f);
        public readonly Color _0_5 = new Color(0.9607843f, 0.7058824f, 0.5137255f, 1f);
        public readonly Color _0_75 = new Color(0.95686275f, 0.65882355f, 0.49019608f, 1f);
        public readonly Color _1 = new Color(0.9490196f, 0.60784316f, 0.4627451f, 1f);
        public readonly Color _1_25 = new Color(0.94509804f, 0.56078434f, 0.4117647f, 1f);
        public readonly Color _1_5 = new Color(0.9372549f, 0.50980395f, 0.36078432f, 1f);
        public readonly Color _1_75 = new Color(0.93333334f, 0.4627451f, 0.30980393f, 1f);
        public readonly Color _2 = new Color(0.9254902f, 0.4117647f, 0.25490198f, 1f);
        public readonly Color _2_25 = new Color(0.92156863f, 0.30980393f, 0.21176471f, 1f);
        public readonly Color _2_5 = new Color(0.9137255f, 0.20784314f, 0.16470589f, 1f);
        public readonly Color _2_75 = new Color(0.9098039f, 0.105882354f, 0.11764706f, 1f);
        /// <summary>
        /// At _3 green first reaches 0 and blue is nearly gone at 0.071. From here down, red drops
        /// by about 0.06 per step, compared with under 0.01 above. For example, _2_75 to _3 lowers
        /// red by 0.008, while _3 to _3_25 lowers it by 0.063.
        /// </summary>
        public readonly Color _3 = new Color(0.9019608f, 0f, 0.07058824f, 1f);
        public readonly Color _3_25 = new Color(0.8392157f, 0f, 0.05490196f, 1f);
        public readonly Color _3_5 = new Color(0.77254903f, 0f, 0.03529412f, 1f);
        public readonly Color _3_75 = new Color(0.70980394f, 0f, 0.019607844f, 1f);
        /// <summary>
        /// From _4 on only the red channel is nonzero, falling from 0.643 here to 0.373 at _6.
        /// </summary>
        public readonly Color _4 = new Color(0.6431373f, 0f, 0f, 1f);
        public readonly Color _4_25 = new Color(0.60784316f, 0f, 0f, 1f);
        public readonly Color _4_5 = new Color(0.5686275f, 0f, 0f, 1f);
        public readonly Color _4_75 = new Color(0.5294118f, 0f, 0f, 1f);
        public readonly Color _5 = new Color(0.49019608f, 0f, 0f, 1f);
        public readonly Color _5_25 = new Color(0.4627451f, 0f, 0f, 1f);
        public readonly Color _5_5 = new Color(0.43137255f, 0f, 0f, 1f);
        public readonly Color _5_75 = new Color(0.40392157f, 0f, 0f, 1f);
        /// <summary>
        /// _6 is the darkest red step; no _Red entry has red below 0.373.
        /// </summary>
        public readonly Color _6 = new Color(0.37254903f, 0f, 0f, 1f);
    }

    /// <summary>
    /// This is the shared orange holder. There is no single static orange Color, so callers pick a
    /// step from a or b.
    /// </summary>
    public static _Orange _orange = new _Orange();
    /// <summary>
    /// _Orange groups two separate 25-step ramps, A and B, each reached through its own instance
    /// field. Both ramps use the same field names but hold different colors. For example,
    /// _orange.a._3 is (0.922, 0.380, 0) while _orange.b._3 is (0.953, 0.596, 0).
    /// </summary>
    public class _Orange {
        /// <summary>
        /// The instance fields a and b are public and not readonly, so they can be replaced on the
        /// shared _orange object. The Color fields inside stay fixed.
        /// </summary>
        public A a = new A();
        /// <summary>
        /// Ramp A keeps green well below red throughout, running from (0.984, 0.835, 0.710) at _0
        /// down to a dark red-orange.
        /// </summary>
        public class A {
            public readonly Color _0 = new Color(0.9843137f, 0.8352941f, 0.70980394f, 1f);
            public readonly Color _0_25 = new Color(0.9764706f, 0.8f, 0.654902f, 1f);
            public readonly Color _0_5 = new Color(0.972549f, 0.76862746f, 0.6039216f, 1f);
            public readonly Color _0_75 = new Color(0.96862745f, 0.7372549f, 0.5529412f, 1f);
            public readonly Color _1 = new Color(0.9647059f, 0.7019608f, 0.49803922f, 1f);
            public readonly Color _1_25 = new Color(0.9607843f, 0.67058825f, 0.44705883f, 1f);
            public readonly Color _1_5 = new Color(0.95686275f, 0.63529414f, 0.39215687f, 1f);
            public readonly Color _1_75 = new Color(0.9529412f, 0.6039216f, 0.34117648f, 1f);
            public readonly Color _2 = new Color(0.94509804f, 0.5686275f, 0.28627452f, 1f);
            public readonly Color _2_25 = new Color(0.9411765f, 0.52156866f, 0.21568628f, 1f);
            public readonly Color _2_5 = new Color(0.93333334f, 0.4745098f, 0.14509805f, 1f);
            public readonly Color _2_75 = new Color(0.92941177f, 0.42745098f, 0.07450981f, 1f);
            /// <summary>
            /// Blue reaches 0 at _3 in ramp A. Below it only red and green fall, from (0.922,
            /// 0.380) here to (0.337, 0.094) at _6.
            /// </summary>
            public readonly Color _3 = new Color(0.92156863f, 0.38039216f, 0f, 1f);
            public readonly Color _3_25 = new Color(0.85882354f, 0.3529412f, 0f, 1f);
            public readonly Color _3_5 = new Color(0.7921569f, 0.32156864f, 0f, 1f);
            public readonly Color _3_75 = new Color(0.7254902f, 0.2901961f, 0f, 1f);
            public readonly Color _4 = new Color(0.65882355f, 0.25882354f, 0f, 1f);
            public readonly Color _4_25 = new Color(0.61960787f, 0.23921569f, 0f, 1f);
            public readonly Color _4_5 = new Color(0.5803922f, 0.21960784f, 0f, 1f);
            public readonly Color _4_75 = new Color(0.5411765f, 0.2f, 0f, 1f);
            public readonly Color _5 = new Color(0.49803922f, 0.1764706f, 0f, 1f);
            public readonly Color _5_25 = new Color(0.45882353f, 0.15686275f, 0f, 1f);
            public readonly Color _5_5 = new Color(0.41960785f, 0.13725491f, 0f, 1f);
            public readonly Color _5_75 = new Color(0.38039216f, 0.11764706f, 0f, 1f);
            public readonly Color _6 = new Color(0.3372549f, 0.09411765f, 0f, 1f);
        }
        public B b = new B();
        /// <summary>
        /// Ramp B carries more green than ramp A at matching steps, for example 0.710 against 0.569
        /// at _2, so it stays closer to yellow.
        /// </summary>
        public class B {
            public readonly Color _0 = new Color(0.9882353f, 0.8980392f, 0.75686276f, 1f);
            public readonly Color _0_25 = new Color(0.9882353f, 0.8745098f, 0.7019608f, 1f);
            public readonly Color _0_5 = new Color(0.9843137f, 0.8509804f, 0.64705884f, 1f);
            public readonly Color _0_75 = new Color(0.9843137f, 0.827451f, 0.5921569f, 1f);
            public readonly Color _1 = new Color(0.98039216f, 0.8039216f, 0.5372549f, 1f);
            public readonly Color _1_25 = new Color(0.98039216f, 0.78039217f, 0.48235294f, 1f);
            public readonly Color _1_5 = new Color(0.9764706f, 0.75686276f, 0.42745098f, 1f);
            public readonly Color _1_75 = new Color(0.9764706f, 0.73333335f, 0.37254903f, 1f);
            public readonly Color _2 = new Color(0.972549f, 0.70980394f, 0.31764707f, 1f);
            public readonly Color _2_25 = new Color(0.96862745f, 0.68235296f, 0.24313726f, 1f);
            public readonly Color _2_5 = new Color(0.9647059f, 0.654902f, 0.16470589f, 1f);
            public readonly Color _2_75 = new Color(0.9607843f, 0.627451f, 0.08235294f, 1f);
            /// <summary>
            /// Ramp B also loses blue at _3. Below it red and green fall to (0.353, 0.196) at _6.
            /// </summary>
            public readonly Color _3 = new Color(0.9529412f, 0.59607846f, 0f, 1f);
            public readonly Color _3_25 = new Color(0.8862745f, 0.5529412f, 0f, 1f);
            public readonly Color _3_5 = new Color(0.8156863f, 0.5058824f, 0f, 1f);
            public readonly Color _3_75 = new Color(0.74509805f, 0.4627451f, 0f, 1f);
            public readonly Color _4 = new Color(0.6745098f, 0.41568628f, 0f, 1f);
            public readonly Color _4_25 = new Color(0.63529414f, 0.3882353f, 0f, 1f);
            public readonly Color _4_5 = new Color(0.59607846f, 0.36078432f, 0f, 1f);
            public readonly Color _4_75 = new Color(0.5568628f, 0.33333334f, 0f, 1f);
            public readonly Color _5 = new Color(0.5137255f, 0.30588236f, 0f, 1f);
            public readonly Color _5_25 = new Color(0.4745098f, 0.2784314f, 0f, 1f);
            public readonly Color _5_5 = new Color(0.43529412f, 0.2509804f, 0f, 1f);
            public readonly Color _5_75 = new Color(0.39607844f, 0.22352941f, 0f, 1f);
            public readonly Color _6 = new Color(0.3529412f, 0.19607843f, 0f, 1f);
        }
    }

    /// <summary>
    /// Pure yellow (1, 1, 0) matches no _yellow step; the closest, _yellow._3, has green 0.945.
    /// </summary>
    public static readonly Color yellow = new Color(1f, 1f, 0f, 1f);

    /// <summary>
    /// This is the shared _Yellow instance, reassignable like the other static holders.
    /// </summary>
    public static _Yellow _yellow = new _Yellow();
    /// <summary>
    /// _Yellow holds red at the full value 1 from _0 through _3, while green dips slightly and blue
    /// falls to 0. Above _3, then, the steps get lighter only through the blue channel.
    /// </summary>
    public class _Yellow {
        public readonly Color _0 = new Color(1f, 0.9764706f, 0.8352941f, 1f);
        public readonly Color _0_25 = new Color(1f, 0.9764706f, 0.7764706f, 1f);
        public readonly Color _0_5 = new Color(1f, 0.972549f, 0.7176471f, 1f);
        public readonly Color _0_75 = new Color(1f, 0.972549f, 0.65882355f, 1f);
        public readonly Color _1 = new Color(1f, 0.96862745f, 0.6f, 1f);
        public readonly Color _1_25 = new Color(1f, 0.96862745f, 0.5411765f, 1f);
        public readonly Color _1_5 = new Color(1f, 0.9647059f, 0.48235294f, 1f);
        public readonly Color _1_75 = new Color(1f, 0.9607843f, 0.42352942f, 1f);
        public readonly Color _2 = new Color(1f, 0.95686275f, 0.36078432f, 1f);
        public readonly Color _2_25 = new Color(1f, 0.95686275f, 0.27058825f, 1f);
        public readonly Color _2_5 = new Color(1f, 0.9529412f, 0.18039216f, 1f);
        public readonly Color _2_75 = new Color(1f, 0.9490196f, 0.09019608f, 1f);
        /// <summary>
        /// _3 is the last step with full red and the first with no blue: (1, 0.945, 0).
        /// </summary>
        public readonly Color _3 = new Color(1f, 0.94509804f, 0f, 1f);
        /// <summary>
        /// Below _3, red and green fall together, from (0.929, 0.878) here to (0.365, 0.337) at _6.
        /// </summary>
        public readonly Color _3_25 = new Color(0.92941177f, 0.8784314f, 0f, 1f);
        public readonly Color _3_5 = new Color(0.85882354f, 0.80784315f, 0f, 1f);
        public readonly Color _3_75 = new Color(0.7882353f, 0.7372549f, 0f, 1f);
        public readonly Color _4 = new Color(0.7176471f, 0.6666667f, 0f, 1f);
        public readonly Color _4_25 = new Color(0.6745098f, 0.64705884f, 0f, 1f);
        public readonly Color _4_5 = new Color(0.6313726f, 0.58431375f, 0f, 1f);
        public readonly Color _4_75 = new Color(0.5882353f, 0.54509807f, 0f, 1f);
        public readonly Color _5 = new Color(0.5411765f, 0.5019608f, 0f, 1f);
        public readonly Color _5_25 = new Color(0.49803922f, 0.4627451f, 0f, 1f);
        public readonly Color _5_5 = new Color(0.45490196f, 0.41960785f, 0f, 1f);
        public readonly Color _5_75 = new Color(0.4117647f, 0.38039216f, 0f, 1f);
        public readonly Color _6 = new Color(0.3647059f, 0.3372549f, 0f, 1f);
    }

    /// <summary>
    /// This shared green holder carries two 25-step ramps, a five-step _light group and a single
    /// light Color.
    /// </summary>
    public static _Green _green = new _Green();
    /// <summary>
    /// _Green._Light is its own type, distinct from _Blue._Light and _Purple._Light despite the
    /// shared name. An instance of one cannot be assigned to another's _light field.
    /// </summary>
    public class _Green {
        /// <summary>
        /// Like the other nested instance fields, a, b and _light are public and not readonly, so
        /// they can be swapped on the shared _green object.
        /// </summary>
        public A a = new A();
        /// <summary>
        /// Ramp A is a yellowish green in which red stays above blue at every step. It starts at
        /// (0.894, 0.929, 0.792).
        /// </summary>
        public class A {
            public readonly Color _0 = new Color(0.89411765f, 0.92941177f, 0.7921569f, 1f);
            public readonly Color _0_25 = new Color(0.87058824f, 0.91764706f, 0.7411765f, 1f);
            public readonly Color _0_5 = new Color(0.84705883f, 0.90588236f, 0.69411767f, 1f);
            public readonly Color _0_75 = new Color(0.8235294f, 0.89411765f, 0.64705884f, 1f);
            public readonly Color _1 = new Color(0.8f, 0.88235295f, 0.59607846f, 1f);
            public readonly Color _1_25 = new Color(0.7764706f, 0.87058824f, 0.54901963f, 1f);
            public readonly Color _1_5 = new Color(0.7529412f, 0.85882354f, 0.49803922f, 1f);
            public readonly Color _1_75 = new Color(0.7294118f, 0.84705883f, 0.44705883f, 1f);
            public readonly Color _2 = new Color(0.7019608f, 0.83137256f, 0.39607844f, 1f);
            public readonly Color _2_25 = new Color(0.6666667f, 0.8156863f, 0.32941177f, 1f);
            public readonly Color _2_5 = new Color(0.6313726f, 0.8f, 0.25882354f, 1f);
            public readonly Color _2_75 = new Color(0.59607846f, 0.78431374f, 0.19215687f, 1f);
            public readonly Color _3 = new Color(0.56078434f, 0.7647059f, 0.12156863f, 1f);
            public readonly Color _3_25 = new Color(0.5176471f, 0.7137255f, 0.101960786f, 1f);
            public readonly Color _3_5 = new Color(0.4745098f, 0.65882355f, 0.08235294f, 1f);
            public readonly Color _3_75 = new Color(0.43137255f, 0.6039216f, 0.0627451f, 1f);
            public readonly Color _4 = new Color(0.3882353f, 0.54901963f, 0.043137256f, 1f);
            public readonly Color _4_25 = new Color(0.3647059f, 0.5176471f, 0.03529412f, 1f);
            public readonly Color _4_5 = new Color(0.3372549f, 0.48235294f, 0.023529412f, 1f);
            public readonly Color _4_75 = new Color(0.30980393f, 0.4509804f, 0.011764706f, 1f);
            /// <summary>
            /// Blue first reaches 0 at _5 in ramp A, (0.282, 0.416, 0). Only red and green remain
            /// below it, ending at (0.176, 0.282, 0) at _6.
            /// </summary>
            public readonly Color _5 = new Color(0.28235295f, 0.41568628f, 0f, 1f);
            public readonly Color _5_25 = new Color(0.25882354f, 0.38431373f, 0f, 1f);
            public readonly Color _5_5 = new Color(0.23137255f, 0.34901962f, 0f, 1f);
            public readonly Color _5_75 = new Color(0.20392157f, 0.31764707f, 0f, 1f);
            public readonly Color _6 = new Color(0.1764706f, 0.28235295f, 0f, 1f);
        }
        public B b = new B();
        /// <summary>
        /// Ramp B is a bluer green in which green is the largest channel at every step, starting at
        /// (0.847, 0.910, 0.780). Red falls faster than blue here, which is the reverse of ramp A.
        /// </summary>
        public class B {
            public readonly Color _0 = new Color(0.84705883f, 0.9098039f, 0.78039217f, 1f);
            public readonly Color _0_25 = new Color(0.8039216f, 0.8901961f, 0.73333335f, 1f);
            public readonly Color _0_5 = new Color(0.7607843f, 0.87058824f, 0.6862745f, 1f);
            public readonly Color _0_75 = new Color(0.7176471f, 0.85490197f, 0.6431373f, 1f);
            public readonly Color _1 = new Color(0.6745098f, 0.8352941f, 0.59607846f, 1f);
            public readonly Color _1_25 = new Color(0.6313726f, 0.81960785f, 0.5529412f, 1f);
            public readonly Color _1_5 = new Color(0.5882353f, 0.8f, 0.5058824f, 1f);
            public readonly Color _1_75 = new Color(0.54509807f, 0.78039217f, 0.45882353f, 1f);
            public readonly Color _2 = new Color(0.5019608f, 0.7607843f, 0.4117647f, 1f);
            public readonly Color _2_25 = new Color(0.4117647f, 0.7411765f, 0.3647059f, 1f);
            public readonly Color _2_5 = new Color(0.31764707f, 0.7176471f, 0.31764707f, 1f);
            public readonly Color _2_75 = new Color(0.22745098f, 0.69803923f, 0.27058825f, 1f);
            public readonly Color _3 = new Color(0.13333334f, 0.6745098f, 0.21960784f, 1f);
            public readonly Color _3_25 = new Color(0.10980392f, 0.627451f, 0.20392157f, 1f);
            public readonly Color _3_5 = new Color(0.08627451f, 0.5803922f, 0.18431373f, 1f);
            public readonly Color _3_75 = new Color(0.0627451f, 0.53333336f, 0.16470589f, 1f);
            public readonly Color _4 = new Color(0.03529412f, 0.4862745f, 0.14509805f, 1f);
            public readonly Color _4_25 = new Color(0.02745098f, 0.45882353f, 0.12941177f, 1f);
            public readonly Color _4_5 = new Color(0.019607844f, 0.42745098f, 0.11372549f, 1f);
            public readonly Color _4_75 = new Color(0.011764706f, 0.4f, 0.09803922f, 1f);
            /// <summary>
            /// Red reaches 0 at _5 in ramp B, while blue lasts one step further and reaches 0 only
            /// at _6, (0, 0.271, 0).
            /// </summary>
            public readonly Color _5 = new Color(0f, 0.36862746f, 0.08235294f, 1f);
            public readonly Color _5_25 = new Color(0f, 0.34509805f, 0.05882353f, 1f);
            public readonly Color _5_5 = new Color(0f, 0.31764707f, 0.03137255f, 1f);
            public readonly Color _5_75 = new Color(0f, 0.29411766f, 0.015686275f, 1f);
            public readonly Color _6 = new Color(0f, 0.27058825f, 0f, 1f);
        }
        /// <summary>
        /// _light holds a _Light object and is easy to confuse with the Color field light below,
        /// which differs only by the leading underscore. _green._light._3 and _green.light both
        /// yield (0, 1, 0), but _green._light on its own is not a Color.
        /// </summary>
        public _Light _light = new _Light();
        /// <summary>
        /// Five steps centre on full green. _1 and _2 lighten it by adding red and blue, for
        /// example (0.635, 1, 0.471) at _1. _4 and _5 darken it by lowering green to 0.886 and
        /// 0.773.
        /// </summary>
        public class _Light {
            public readonly Color _1 = new Color(0.63529414f, 1f, 0.47058824f, 1f);
            public readonly Color _2 = new Color(0.31764707f, 1f, 0.23529412f, 1f);
            /// <summary>
            /// _3 is pure green (0, 1, 0), the same value as the light field on _Green.
            /// </summary>
            public readonly Color _3 = new Color(0f, 1f, 0f, 1f);
            public readonly Color _4 = new Color(0f, 0.8862745f, 0f, 1f);
            public readonly Color _5 = new Color(0f, 0.77254903f, 0f, 1f);
        }
        /// <summary>
        /// light has the same value as _light._3, but the two are separate fields, so editing one
        /// does not change the other.
        /// </summary>
        public readonly Color light = new Color(0f, 1f, 0f, 1f);
    }

    /// <summary>
    /// This is the shared _Greenblue instance, reassignable like the other static holders.
    /// </summary>
    public static _Greenblue _greenblue = new _Greenblue();
    /// <summary>
    /// _Greenblue is a single 25-step ramp with no A/B split. Its _0, (0.961, 0.890, 0.882), has
    /// red above green and blue, unlike the later steps. Red then falls fastest of the three
    /// channels.
    /// </summary>
    public class _Greenblue {
        public readonly Color _0 = new Color(0.9607843f, 0.8901961f, 0.88235295f, 1f);
        public readonly Color _0_25 = new Color(0.84705883f, 0.8666667f, 0.85882354f, 1f);
        public readonly Color _0_5 = new Color(0.7372549f, 0.84313726f, 0.8352941f, 1f);
        public readonly Color _0_75 = new Color(0.627451f, 0.8235294f, 0.8117647f, 1f);
        public readonly Color _1 = new Color(0.5176471f, 0.8f, 0.7882353f, 1f);
        public readonly Color _1_25 = new Color(0.40784314f, 0.78039217f, 0.7647059f, 1f);
        public readonly Color _1_5 = new Color(0.29803923f, 0.75686276f, 0.7411765f, 1f);
        public readonly Color _1_75 = new Color(0.1882353f, 0.73333335f, 0.7176471f, 1f);
        public readonly Color _2 = new Color(0.07450981f, 0.70980394f, 0.69411767f, 1f);
        public readonly Color _2_25 = new Color(0.05882353f, 0.6901961f, 0.67058825f, 1f);
        public readonly Color _2_5 = new Color(0.039215688f, 0.6666667f, 0.6431373f, 1f);
        public readonly Color _2_75 = new Color(0.019607844f, 0.6431373f, 0.6156863f, 1f);
        /// <summary>
        /// Red reaches 0 at _3, (0, 0.620, 0.588). From here to _6, (0, 0.251, 0.235), green stays
        /// just above blue.
        /// </summary>
        public readonly Color _3 = new Color(0f, 0.61960787f, 0.5882353f, 1f);
        public readonly Color _3_25 = new Color(0f, 0.5803922f, 0.54901963f, 1f);
        public readonly Color _3_5 = new Color(0f, 0.5372549f, 0.50980395f, 1f);
        public readonly Color _3_75 = new Color(0f, 0.49411765f, 0.47058824f, 1f);
        public readonly Color _4 = new Color(0f, 0.4509804f, 0.42745098f, 1f);
        public readonly Color _4_25 = new Color(0f, 0.42352942f, 0.40392157f, 1f);
        public readonly Color _4_5 = new Color(0f, 0.39607844f, 0.3764706f, 1f);
        public readonly Color _4_75 = new Color(0f, 0.36862746f, 0.34901962f, 1f);
        public readonly Color _5 = new Color(0f, 0.34117648f, 0.32156864f, 1f);
        public readonly Color _5_25 = new Color(0f, 0.32156864f, 0.3019608f, 1f);
        public readonly Color _5_5 = new Color(0f, 0.29803923f, 0.2784314f, 1f);
        public readonly Color _5_75 = new Color(0f, 0.27450982f, 0.25882354f, 1f);
        public readonly Color _6 = new Color(0f, 0.2509804f, 0.23529412f, 1f);
    }

    /// <summary>
    /// This shared blue holder carries two ramps, a five-step _light group and two single Colors,
    /// light and dark.
    /// </summary>
    public static _Blue _blue = new _Blue();
    /// <summary>
    /// _Blue is the only holder with a dark field alongside light. Its _Light type is separate from
    /// the green and purple ones that share the name.
    /// </summary>
    public class _Blue {
        public A a = new A();
        /// <summary>
        /// Ramp A starts near white at (0.988, 0.894, 0.980) and sheds red first, so it quickly
        /// turns to a sky blue.
        /// </summary>
        public class A {
            public readonly Color _0 = new Color(0.9882353f, 0.89411765f, 0.98039216f, 1f);
            public readonly Color _0_25 = new Color(0.8627451f, 0.87058824f, 0.972549f, 1f);
            public readonly Color _0_5 = new Color(0.7411765f, 0.8509804f, 0.96862745f, 1f);
            public readonly Color _0_75 = new Color(0.61960787f, 0.83137256f, 0.9647059f, 1f);
            public readonly Color _1 = new Color(0.49411765f, 0.80784315f, 0.95686275f, 1f);
            public readonly Color _1_25 = new Color(0.37254903f, 0.7882353f, 0.9529412f, 1f);
            public readonly Color _1_5 = new Color(0.24705882f, 0.7647059f, 0.94509804f, 1f);
            public readonly Color _1_75 = new Color(0.1254902f, 0.7411765f, 0.9411765f, 1f);
            /// <summary>
            /// Red already reaches 0 at _2 in ramp A, (0, 0.718, 0.933). Below it blue stays well
            /// above green as both fall to (0, 0.239, 0.357) at _6.
            /// </summary>
            public readonly Color _2 = new Color(0f, 0.7176471f, 0.93333334f, 1f);
            public readonly Color _2_25 = new Color(0f, 0.69803923f, 0.92941177f, 1f);
            public readonly Color _2_5 = new Color(0f, 0.6745098f, 0.9254902f, 1f);
            public readonly Color _2_75 = new Color(0f, 0.6509804f, 0.92156863f, 1f);
            public readonly Color _3 = new Color(0f, 0.627451f, 0.9137255f, 1f);
            public readonly Color _3_25 = new Color(0f, 0.5882353f, 0.8509804f, 1f);
            public readonly Color _3_5 = new Color(0f, 0.54509807f, 0.7882353f, 1f);
            public readonly Color _3_75 = new Color(0f, 0.5019608f, 0.7254902f, 1f);
            public readonly Color _4 = new Color(0f, 0.45882353f, 0.6627451f, 1f);
            public readonly Color _4_25 = new Color(0f, 0.43137255f, 0.627451f, 1f);
            public readonly Color _4_5 = new Color(0f, 0.40392157f, 0.5882353f, 1f);
            public readonly Color _4_75 = new Color(0f, 0.3764706f, 0.54901963f, 1f);
            public readonly Color _5 = new Color(0f, 0.34901962f, 0.50980395f, 1f);
            public readonly Color _5_25 = new Color(0f, 0.32156864f, 0.4745098f, 1f);
            public readonly Color _5_5 = new Color(0f, 0.29411766f, 0.43529412f, 1f);
            public readonly Color _5_75 = new Color(0f, 0.26666668f, 0.39607844f, 1f);
            public readonly Color _6 = new Color(0f, 0.23921569f, 0.35686275f, 1f);
        }
        public B b = new B();
        /// <summary>
        /// Ramp B starts from a grey-blue, (0.8, 0.8, 0.918). At matching steps it has less green
        /// than ramp A, for example 0.541 against 0.718 at _2.
        /// </summary>
        public class B {
            public readonly Color _0 = new Color(0.8f, 0.8f, 0.91764706f, 1f);
            public readonly Color _0_25 = new Color(0.73333335f, 0.7647059f, 0.9019608f, 1f);
            public readonly Color _0_5 = new Color(0.6666667f, 0.73333335f, 0.8862745f, 1f);
            public readonly Color _0_75 = new Color(0.6f, 0.7019608f, 0.87058824f, 1f);
            public readonly Color _1 = new Color(0.53333336f, 0.67058825f, 0.85490197f, 1f);
            public readonly Color _1_25 = new Color(0.46666667f, 0.6392157f, 0.8392157f, 1f);
            public readonly Color _1_5 = new Color(0.4f, 0.60784316f, 0.8235294f, 1f);
            public readonly Color _1_75 = new Color(0.33333334f, 0.5764706f, 0.80784315f, 1f);
            public readonly Color _2 = new Color(0.26666668f, 0.5411765f, 0.7921569f, 1f);
            public readonly Color _2_25 = new Color(0.2f, 0.50980395f, 0.7764706f, 1f);
            public readonly Color _2_5 = new Color(0.13333334f, 0.4745098f, 0.75686276f, 1f);
            public readonly Color _2_75 = new Color(0.06666667f, 0.44313726f, 0.7372549f, 1f);
            /// <summary>
            /// Red reaches 0 at _3 in ramp B, (0, 0.408, 0.718). The ramp ends at (0, 0.122,
            /// 0.302).
            /// </summary>
            public readonly Color _3 = new Color(0f, 0.40784314f, 0.7176471f, 1f);
            public readonly Color _3_25 = new Color(0f, 0.38039216f, 0.67058825f, 1f);
            public readonly Color _3_5 = new Color(0f, 0.34901962f, 0.62352943f, 1f);
            public readonly Color _3_75 = new Color(0f, 0.31764707f, 0.5764706f, 1f);
            public readonly Color _4 = new Color(0f, 0.28627452f, 0.5254902f, 1f);
            public readonly Color _4_25 = new Color(0f, 0.26666668f, 0.49803922f, 1f);
            public readonly Color _4_5 = new Color(0f, 0.24705882f, 0.46666667f, 1f);
            public readonly Color _4_75 = new Color(0f, 0.22745098f, 0.43529412f, 1f);
            public readonly Color _5 = new Color(0f, 0.20784314f, 0.40392157f, 1f);
            public readonly Color _5_25 = new Color(0f, 0.18431373f, 0.3764706f, 1f);
            public readonly Color _5_5 = new Color(0f, 0.16078432f, 0.34901962f, 1f);
            public readonly Color _5_75 = new Color(0f, 0.14117648f, 0.3254902f, 1f);
            public readonly Color _6 = new Color(0f, 0.12156863f, 0.3019608f, 1f);
        }
        public _Light _light = new _Light();
        /// <summary>
        /// Five steps centre on (0, 1, 1). _1 and _2 lighten it by adding red, and _4 and _5 lower
        /// green and blue together. At _5, blue edges above green, 0.780 against 0.776.
        /// </summary>
        public class _Light {
            public readonly Color _1 = new Color(0.6431373f, 1f, 1f, 1f);
            public readonly Color _2 = new Color(0.32156864f, 1f, 1f, 1f);
            public readonly Color _3 = new Color(0f, 1f, 1f, 1f);
            public readonly Color _4 = new Color(0f, 0.8901961f, 0.8901961f, 1f);
            public readonly Color _5 = new Color(0f, 0.7764706f, 0.78039217f, 1f);
        }
        /// <summary>
        /// light has the same value as _light._3 but is a separate field.
        /// </summary>
        public readonly Color light = new Color(0f, 1f, 1f, 1f);
        /// <summary>
        /// dark is pure blue (0, 0, 1). Neither blue ramp has a step that matches it, because every
        /// step in both keeps green above 0.
        /// </summary>
        public readonly Color dark = new Color(0f, 0f, 1f, 1f);
    }

    /// <summary>
    /// This is the shared _Bluepurple instance, reassignable like the other static holders.
    /// </summary>
    public static _Bluepurple _bluepurple = new _Bluepurple();
    /// <summary>
    /// A single ramp in which blue leads at every step while red and green fall close together. It
    /// runs from (0.749, 0.698, 0.847) at _0.
    /// </summary>
    public class _Bluepurple {
        public readonly Color _0 = new Color(0.7490196f, 0.69803923f, 0.84705883f, 1f);
        public readonly Color _0_25 = new Color(0.7019608f, 0.6509804f, 0.81960785f, 1f);
        public readonly Color _0_5 = new Color(0.654902f, 0.6039216f, 0.7921569f, 1f);
        public readonly Color _0_75 = new Color(0.60784316f, 0.5568628f, 0.7647059f, 1f);
        public readonly Color _1 = new Color(0.56078434f, 0.50980395f, 0.7372549f, 1f);
        public readonly Color _1_25 = new Color(0.5137255f, 0.4627451f, 0.70980394f, 1f);
        public readonly Color _1_5 = new Color(0.46666667f, 0.41568628f, 0.68235296f, 1f);
        public readonly Color _1_75 = new Color(0.41960785f, 0.36862746f, 0.654902f, 1f);
        public readonly Color _2 = new Color(0.37254903f, 0.32156864f, 0.627451f, 1f);
        public readonly Color _2_25 = new Color(0.30980393f, 0.27450982f, 0.6039216f, 1f);
        public readonly Color _2_5 = new Color(0.24705882f, 0.22745098f, 0.5803922f, 1f);
        public readonly Color _2_75 = new Color(0.18431373f, 0.18039216f, 0.5568628f, 1f);
        public readonly Color _3 = new Color(0.11764706f, 0.12941177f, 0.53333336f, 1f);
        public readonly Color _3_25 = new Color(0.105882354f, 0.10980392f, 0.49803922f, 1f);
        public readonly Color _3_5 = new Color(0.09411765f, 0.08627451f, 0.4627451f, 1f);
        public readonly Color _3_75 = new Color(0.08235294f, 0.06666667f, 0.42745098f, 1f);
        public readonly Color _4 = new Color(0.06666667f, 0.043137256f, 0.39215687f, 1f);
        public readonly Color _4_25 = new Color(0.05490196f, 0.03529412f, 0.36862746f, 1f);
        public readonly Color _4_5 = new Color(0.043137256f, 0.023529412f, 0.34509805f, 1f);
        public readonly Color _4_75 = new Color(0.03137255f, 0.011764706f, 0.32156864f, 1f);
        /// <summary>
        /// Green reaches 0 at _5, (0.020, 0, 0.298). Red follows at _5_25, so from there to _6 only
        /// blue remains, falling from 0.275 to 0.204.
        /// </summary>
        public readonly Color _5 = new Color(0.019607844f, 0f, 0.29803923f, 1f);
        public readonly Color _5_25 = new Color(0f, 0f, 0.27450982f, 1f);
        public readonly Color _5_5 = new Color(0f, 0f, 0.2509804f, 1f);
        public readonly Color _5_75 = new Color(0f, 0f, 0.22745098f, 1f);
        public readonly Color _6 = new Color(0f, 0f, 0.20392157f, 1f);
    }

    /// <summary>
    /// This shared purple holder has the same layout as _Green: ramps a and b, a _light group and a
    /// light Color.
    /// </summary>
    public static _Purple _purple = new _Purple();
    /// <summary>
    /// _Purple._Light is its own type, separate from the green and blue classes of the same name.
    /// </summary>
    public class _Purple {
        public A a = new A();
        /// <summary>
        /// Ramp A keeps blue above red at every step, from (0.796, 0.733, 0.859) at _0 down.
        /// </summary>
        public class A {
            public readonly Color _0 = new Color(0.79607844f, 0.73333335f, 0.85882354f, 1f);
            public readonly Color _0_25 = new Color(0.7607843f, 0.7019608f, 0.827451f, 1f);
            public readonly Color _0_5 = new Color(0.7294118f, 0.63529414f, 0.8f, 1f);
            public readonly Color _0_75 = new Color(0.69803923f, 0.5882353f, 0.77254903f, 1f);
            public readonly Color _1 = new Color(0.6666667f, 0.5372549f, 0.74509805f, 1f);
            public readonly Color _1_25 = new Color(0.63529414f, 0.49019608f, 0.7176471f, 1f);
            public readonly Color _1_5 = new Color(0.6039216f, 0.4392157f, 0.6901961f, 1f);
            public readonly Color _1_75 = new Color(0.57254905f, 0.39215687f, 0.6627451f, 1f);
            public readonly Color _2 = new Color(0.5372549f, 0.34117648f, 0.6313726f, 1f);
            public readonly Color _2_25 = new Color(0.49803922f, 0.28235295f, 0.60784316f, 1f);
            public readonly Color _2_5 = new Color(0.45882353f, 0.21960784f, 0.5803922f, 1f);
            public readonly Color _2_75 = new Color(0.41960785f, 0.16078432f, 0.5529412f, 1f);
            public readonly Color _3 = new Color(0.3764706f, 0.09803922f, 0.5254902f, 1f);
            public readonly Color _3_25 = new Color(0.3529412f, 0.078431375f, 0.49019608f, 1f);
            public readonly Color _3_5 = new Color(0.3254902f, 0.050980393f, 0.45490196f, 1f);
            public readonly Color _3_75 = new Color(0.29803923f, 0.02745098f, 0.41960785f, 1f);
            /// <summary>
            /// Green reaches 0 at _4 in ramp A, (0.271, 0, 0.384). Red and blue then fall to
            /// (0.122, 0, 0.196) at _6.
            /// </summary>
            public readonly Color _4 = new Color(0.27058825f, 0f, 0.38431373f, 1f);
            public readonly Color _4_25 = new Color(0.25490198f, 0f, 0.36078432f, 1f);
            public readonly Color _4_5 = new Color(0.23529412f, 0f, 0.3372549f, 1f);
            public readonly Color _4_75 = new Color(0.21568628f, 0f, 0.3137255f, 1f);
            public readonly Color _5 = new Color(0.19607843f, 0f, 0.2901961f, 1f);
            public readonly Color _5_25 = new Color(0.1764706f, 0f, 0.26666668f, 1f);
            public readonly Color _5_5 = new Color(0.15686275f, 0f, 0.24313726f, 1f);
            public readonly Color _5_75 = new Color(0.14117648f, 0f, 0.21960784f, 1f);
            public readonly Color _6 = new Color(0.12156863f, 0f, 0.19607843f, 1f);
        }
        public B b = new B();
        /// <summary>
        /// Ramp B leans redder than ramp A. Blue is slightly above red at _0, the two are equal at
        /// _0_25 (0.835), and red leads from _0_5 on.
        /// </summary>
        public class B {
            public readonly Color _0 = new Color(0.85882354f, 0.77254903f, 0.8666667f, 1f);
            public readonly Color _0_25 = new Color(0.8352941f, 0.72156864f, 0.8352941f, 1f);
            public readonly Color _0_5 = new Color(0.8117647f, 0.67058825f, 0.80784315f, 1f);
            public readonly Color _0_75 = new Color(0.7921569f, 0.61960787f, 0.78039217f, 1f);
            public readonly Color _1 = new Color(0.76862746f, 0.5686275f, 0.7490196f, 1f);
            public readonly Color _1_25 = new Color(0.7490196f, 0.5176471f, 0.72156864f, 1f);
            public readonly Color _1_5 = new Color(0.7254902f, 0.46666667f, 0.6901961f, 1f);
            public readonly Color _1_75 = new Color(0.7019608f, 0.41568628f, 0.6627451f, 1f);
            public readonly Color _2 = new Color(0.6784314f, 0.3647059f, 0.6313726f, 1f);
            public readonly Color _2_25 = new Color(0.654902f, 0.28235295f, 0.6039216f, 1f);
            public readonly Color _2_5 = new Color(0.627451f, 0.2f, 0.57254905f, 1f);
            public readonly Color _2_75 = new Color(0.6039216f, 0.11764706f, 0.54509807f, 1f);
            public readonly Color _3 = new Color(0.5764706f, 0.03137255f, 0.5137255f, 1f);
            public readonly Color _3_25 = new Color(0.5372549f, 0.023529412f, 0.47843137f, 1f);
            public readonly Color _3_5 = new Color(0.49803922f, 0.015686275f, 0.44313726f, 1f);
            public readonly Color _3_75 = new Color(0.45882353f, 0.007843138f, 0.40784314f, 1f);
            /// <summary>
            /// Green reaches 0 at _4 in ramp B too, (0.416, 0, 0.373). The ramp ends at (0.212, 0,
            /// 0.188).
            /// </summary>
            public readonly Color _4 = new Color(0.41568628f, 0f, 0.37254903f, 1f);
            public readonly Color _4_25 = new Color(0.39215687f, 0f, 0.34901962f, 1f);
            public readonly Color _4_5 = new Color(0.3647059f, 0f, 0.3254902f, 1f);
            public readonly Color _4_75 = new Color(0.34117648f, 0f, 0.3019608f, 1f);
            public readonly Color _5 = new Color(0.3137255f, 0f, 0.2784314f, 1f);
            public readonly Color _5_25 = new Color(0.28627452f, 0f, 0.25490198f, 1f);
            public readonly Color _5_5 = new Color(0.25882354f, 0f, 0.23137255f, 1f);
            public readonly Color _5_75 = new Color(0.23529412f, 0f, 0.21176471f, 1f);
            public readonly Color _6 = new Color(0.21176471f, 0f, 0.1882353f, 1f);
        }
        public _Light _light = new _Light();
        /// <summary>
        /// Five steps centre on (1, 0, 1). _1 and _2 lighten it by adding green, and _4 and _5
        /// lower red and blue. At _5, blue sits slightly above red, 0.769 against 0.757.
        /// </summary>
        public class _Light {
            public readonly Color _1 = new Color(1f, 0.40784314f, 1f, 1f);
            public readonly Color _2 = new Color(1f, 0.25882354f, 1f, 1f);
            /// <summary>
            /// _3 is (1, 0, 1), the same value as the light field on _Purple.
            /// </summary>
            public readonly Color _3 = new Color(1f, 0f, 1f, 1f);
            public readonly Color _4 = new Color(0.8784314f, 0f, 0.8784314f, 1f);
            public readonly Color _5 = new Color(0.75686276f, 0f, 0.76862746f, 1f);
        }
        /// <summary>
        /// light has the same value as _light._3 but is a separate field.
        /// </summary>
        public readonly Color light = new Color(1f, 0f, 1f, 1f);
    }

    /// <summary>
    /// This shared pink holder has only ramps a and b, with no _light group and no single Color.
    /// </summary>
    public static _Pink _pink = new _Pink();
    public class _Pink {
        public A a = new A();
        /// <summary>
        /// Ramp A keeps red high while green drains, starting at (0.969, 0.835, 0.886).
        /// </summary>
        public class A {
            public readonly Color _0 = new Color(0.96862745f, 0.8352941f, 0.8862745f, 1f);
            public readonly Color _0_25 = new Color(0.9607843f, 0.78039217f, 0.85490197f, 1f);
            public readonly Color _0_5 = new Color(0.95686275f, 0.7294118f, 0.8235294f, 1f);
            public readonly Color _0_75 = new Color(0.9529412f, 0.6784314f, 0.7921569f, 1f);
            public readonly Color _1 = new Color(0.94509804f, 0.62352943f, 0.7607843f, 1f);
            public readonly Color _1_25 = new Color(0.9411765f, 0.57254905f, 0.7294118f, 1f);
            public readonly Color _1_5 = new Color(0.93333334f, 0.5176471f, 0.69803923f, 1f);
            public readonly Color _1_75 = new Color(0.9254902f, 0.4627451f, 0.6666667f, 1f);
            public readonly Color _2 = new Color(0.91764706f, 0.40784314f, 0.63529414f, 1f);
            public readonly Color _2_25 = new Color(0.9137255f, 0.30588236f, 0.6039216f, 1f);
            public readonly Color _2_5 = new Color(0.90588236f, 0.20392157f, 0.5686275f, 1f);
            public readonly Color _2_75 = new Color(0.9019608f, 0.101960786f, 0.53333336f, 1f);
            /// <summary>
            /// Green reaches 0 at _3 in ramp A, (0.894, 0, 0.498). Red and blue then fall together
            /// to (0.345, 0, 0.169) at _6.
            /// </summary>
            public readonly Color _3 = new Color(0.89411765f, 0f, 0.49803922f, 1f);
            public readonly Color _3_25 = new Color(0.83137256f, 0f, 0.4627451f, 1f);
            public readonly Color _3_5 = new Color(0.76862746f, 0f, 0.42745098f, 1f);
            public readonly Color _3_75 = new Color(0.7058824f, 0f, 0.39215687f, 1f);
            public readonly Color _4 = new Color(0.6431373f, 0f, 0.35686275f, 1f);
            public readonly Color _4_25 = new Color(0.60784316f, 0f, 0.33333334f, 1f);
            public readonly Color _4_5 = new Color(0.5686275f, 0f, 0.30980393f, 1f);
            public readonly Color _4_75 = new Color(0.53333336f, 0f, 0.28627452f, 1f);
            public readonly Color _5 = new Color(0.49411765f, 0f, 0.2627451f, 1f);
            public readonly Color _5_25 = new Color(0.45882353f, 0f, 0.23921569f, 1f);
            public readonly Color _5_5 = new Color(0.41960785f, 0f, 0.21568628f, 1f);
            public readonly Color _5_75 = new Color(0.38431373f, 0f, 0.19215687f, 1f);
            public readonly Color _6 = new Color(0.34509805f, 0f, 0.16862746f, 1f);
        }
        public B b = new B();
        /// <summary>
        /// Ramp B follows a red and green course similar to A's but carries less blue at each step,
        /// so it leans toward red. At _2 both ramps have green 0.408, while blue is 0.467 in B
        /// against 0.635 in A.
        /// </summary>
        public class B {
            public readonly Color _0 = new Color(0.9764706f, 0.8156863f, 0.78039217f, 1f);
            public readonly Color _0_25 = new Color(0.96862745f, 0.7647059f, 0.7411765f, 1f);
            public readonly Color _0_5 = new Color(0.9607843f, 0.7137255f, 0.7019608f, 1f);
            public readonly Color _0_75 = new Color(0.95686275f, 0.6627451f, 0.6627451f, 1f);
            public readonly Color _1 = new Color(0.9490196f, 0.6117647f, 0.62352943f, 1f);
            public readonly Color _1_25 = new Color(0.94509804f, 0.56078434f, 0.58431375f, 1f);
            public readonly Color _1_5 = new Color(0.9372549f, 0.50980395f, 0.54509807f, 1f);
            public readonly Color _1_75 = new Color(0.92941177f, 0.45882353f, 0.5058824f, 1f);
            public readonly Color _2 = new Color(0.92156863f, 0.40784314f, 0.46666667f, 1f);
            public readonly Color _2_25 = new Color(0.91764706f, 0.30588236f, 0.43137255f, 1f);
            public readonly Color _2_5 = new Color(0.9098039f, 0.20392157f, 0.39215687f, 1f);
            public readonly Color _2_75 = new Color(0.90588236f, 0.101960786f, 0.3529412f, 1f);
            /// <summary>
            /// Green reaches 0 at _3 in ramp B as well, (0.898, 0, 0.314). Only red and blue remain
            /// below it.
            /// </summary>
            public readonly Color _3 = new Color(0.8980392f, 0f, 0.3137255f, 1f);
            public readonly Color _3_25 = new Color(0.8352941f, 0f, 0.2901961f, 1f);
            public readonly Color _3_5 = new Color(0.77254903f, 0f, 0.2627451f, 1f);
            public readonly Color _3_75 = new Color(0.70980394f, 0f, 0.23921569f, 1f);
            public readonly Color _4 = new Color(0.6431373f, 0f, 0.21176471f, 1f);
            public readonly Color _4_25 = new Color(0.60784316f, 0f, 0.19607843f, 1f);
            public readonly Color _4_5 = new Color(0.5686275f, 0f, 0.1764706f, 1f);
            public readonly Color _4_75 = new Color(0.5294118f, 0f, 0.15686275f, 1f);
            public readonly Color _5 = new Color(0.49019608f, 0f, 0.13725491f, 1f);
            public readonly Color _5_25 = new Color(0.45490196f, 0f, 0.12156863f, 1f);
            public readonly Color _5_5 = new Color(0.41568628f, 0f, 0.101960786f, 1f);
            public readonly Color _5_75 = new Color(0.3764706f, 0f, 0.08235294f, 1f);
            public readonly Color _6 = new Color(0.3372549f, 0f, 0.0627451f, 1f);
        }
    }

    /// <summary>
    /// This shared brown holder has only ramps a and b.
    /// </summary>
    public static _Brown _brown = new _Brown();
    public class _Brown {
        public A a = new A();
        /// <summary>
        /// Ramp A is a muted brown whose channels stay close together, and no channel ever reaches
        /// 0. Step sizes are uneven near the top: _0_75 and _1 differ by only 0.004 in red but by
        /// 0.043 in green.
        /// </summary>
        public class A {
            public readonly Color _0 = new Color(0.9882353f, 0.92941177f, 0.80784315f, 1f);
            public readonly Color _0_25 = new Color(0.94509804f, 0.88235295f, 0.7647059f, 1f);
            public readonly Color _0_5 = new Color(0.9019608f, 0.8392157f, 0.7254902f, 1f);
            public readonly Color _0_75 = new Color(0.8235294f, 0.79607844f, 0.6862745f, 1f);
            public readonly Color _1 = new Color(0.81960785f, 0.7529412f, 0.64705884f, 1f);
            public readonly Color _1_25 = new Color(0.78039217f, 0.70980394f, 0.60784316f, 1f);
            public readonly Color _1_5 = new Color(0.7372549f, 0.6666667f, 0.5686275f, 1f);
            public readonly Color _1_75 = new Color(0.69411767f, 0.62352943f, 0.5294118f, 1f);
            public readonly Color _2 = new Color(0.6509804f, 0.5764706f, 0.4862745f, 1f);
            public readonly Color _2_25 = new Color(0.6156863f, 0.5372549f, 0.45490196f, 1f);
            public readonly Color _2_5 = new Color(0.5764706f, 0.49803922f, 0.41960785f, 1f);
            public readonly Color _2_75 = new Color(0.5372549f, 0.45882353f, 0.3882353f, 1f);
            public readonly Color _3 = new Color(0.49803922f, 0.41960785f, 0.3529412f, 1f);
            public readonly Color _3_25 = new Color(0.4627451f, 0.3882353f, 0.32941177f, 1f);
            public readonly Color _3_5 = new Color(0.42745098f, 0.3529412f, 0.3019608f, 1f);
            public readonly Color _3_75 = new Color(0.39215687f, 0.32156864f, 0.27450982f, 1f);
            public readonly Color _4 = new Color(0.3529412f, 0.28627452f, 0.24705882f, 1f);
            public readonly Color _4_25 = new Color(0.32156864f, 0.2627451f, 0.23137255f, 1f);
            public readonly Color _4_5 = new Color(0.28627452f, 0.23529412f, 0.21176471f, 1f);
            public readonly Color _4_75 = new Color(0.2509804f, 0.21176471f, 0.19215687f, 1f);
            public readonly Color _5 = new Color(0.21568628f, 0.18431373f, 0.17254902f, 1f);
            public readonly Color _5_25 = new Color(0.18431373f, 0.16078432f, 0.15686275f, 1f);
            public readonly Color _5_5 = new Color(0.14901961f, 0.13333334f, 0.13725491f, 1f);
            public readonly Color _5_75 = new Color(0.11372549f, 0.10980392f, 0.11764706f, 1f);
            /// <summary>
            /// Near the dark end the channel order flips. From _5_75 on, blue is the highest
            /// channel, so _6 is (0.078, 0.082, 0.098) rather than a warm brown.
            /// </summary>
            public readonly Color _6 = new Color(0.078431375f, 0.08235294f, 0.09803922f, 1f);
        }
        public B b = new B();
        /// <summary>
        /// Ramp B is a warmer, more saturated brown, starting at (0.918, 0.788, 0.580).
        /// </summary>
        public class B {
            public readonly Color _0 = new Color(0.91764706f, 0.7882353f, 0.5803922f, 1f);
            public readonly Color _0_25 = new Color(0.8901961f, 0.75686276f, 0.54509807f, 1f);
            public readonly Color _0_5 = new Color(0.8627451f, 0.7254902f, 0.5137255f, 1f);
            public readonly Color _0_75 = new Color(0.8352941f, 0.69411767f, 0.48235294f, 1f);
            public readonly Color _1 = new Color(0.80784315f, 0.6627451f, 0.44705883f, 1f);
            public readonly Color _1_25 = new Color(0.78039217f, 0.6313726f, 0.41568628f, 1f);
            public readonly Color _1_5 = new Color(0.7529412f, 0.6f, 0.38039216f, 1f);
            public readonly Color _1_75 = new Color(0.7254902f, 0.5686275f, 0.34901962f, 1f);
            public readonly Color _2 = new Color(0.69803923f, 0.5372549f, 0.3137255f, 1f);
            public readonly Color _2_25 = new Color(0.6745098f, 0.50980395f, 0.28627452f, 1f);
            public readonly Color _2_5 = new Color(0.6509804f, 0.48235294f, 0.25882354f, 1f);
            public readonly Color _2_75 = new Color(0.627451f, 0.45490196f, 0.23137255f, 1f);
            public readonly Color _3 = new Color(0.6f, 0.42352942f, 0.20392157f, 1f);
            public readonly Color _3_25 = new Color(0.5764706f, 0.4f, 0.18431373f, 1f);
            public readonly Color _3_5 = new Color(0.5529412f, 0.37254903f, 0.16078432f, 1f);
            public readonly Color _3_75 = new Color(0.5294118f, 0.34901962f, 0.13725491f, 1f);
            public readonly Color _4 = new Color(0.5058824f, 0.32156864f, 0.11372549f, 1f);
            public readonly Color _4_25 = new Color(0.4862745f, 0.29803923f, 0.09411765f, 1f);
            public readonly Color _4_5 = new Color(0.4627451f, 0.27450982f, 0.07058824f, 1f);
            public readonly Color _4_75 = new Color(0.4392157f, 0.2509804f, 0.050980393f, 1f);
            public readonly Color _5 = new Color(0.41568628f, 0.22745098f, 0.02745098f, 1f);
            public readonly Color _5_25 = new Color(0.39215687f, 0.20392157f, 0.015686275f, 1f);
            /// <summary>
            /// Blue reaches 0 at _5_5 in ramp B, (0.369, 0.180, 0). The ramp ends at (0.318, 0.137,
            /// 0).
            /// </summary>
            public readonly Color _5_5 = new Color(0.36862746f, 0.18039216f, 0f, 1f);
            public readonly Color _5_75 = new Color(0.34509805f, 0.16078432f, 0f, 1f);
            public readonly Color _6 = new Color(0.31764707f, 0.13725491f, 0f, 1f);
        }
    }

    /// <summary>
    /// This is the shared _Brownred instance, reassignable like the other static holders.
    /// </summary>
    public static _Brownred _brownred = new _Brownred();
    /// <summary>
    /// A single ramp close to _brown.b, but with the red channel raised at each step. For example,
    /// _3 here is (0.678, 0.424, 0.204), while _brown.b._3 is (0.6, 0.424, 0.204).
    /// </summary>
    public class _Brownred {
        public readonly Color _0 = new Color(0.99607843f, 0.7882353f, 0.5803922f, 1f);
        public readonly Color _0_25 = new Color(0.96862745f, 0.75686276f, 0.54509807f, 1f);
        public readonly Color _0_5 = new Color(0.9411765f, 0.7254902f, 0.5137255f, 1f);
        public readonly Color _0_75 = new Color(0.9137255f, 0.69411767f, 0.47843137f, 1f);
        public readonly Color _1 = new Color(0.8862745f, 0.6627451f, 0.44705883f, 1f);
        public readonly Color _1_25 = new Color(0.85882354f, 0.6313726f, 0.4117647f, 1f);
        public readonly Color _1_5 = new Color(0.83137256f, 0.6f, 0.38039216f, 1f);
        public readonly Color _1_75 = new Color(0.8039216f, 0.5686275f, 0.34509805f, 1f);
        public readonly Color _2 = new Color(0.7764706f, 0.5372549f, 0.3137255f, 1f);
        public readonly Color _2_25 = new Color(0.7529412f, 0.5058824f, 0.28627452f, 1f);
        public readonly Color _2_5 = new Color(0.7294118f, 0.47843137f, 0.25882354f, 1f);
        public readonly Color _2_75 = new Color(0.7019608f, 0.4509804f, 0.23137255f, 1f);
        public readonly Color _3 = new Color(0.6784314f, 0.42352942f, 0.20392157f, 1f);
        public readonly Color _3_25 = new Color(0.654902f, 0.39607844f, 0.18039216f, 1f);
        public readonly Color _3_5 = new Color(0.6313726f, 0.37254903f, 0.15686275f, 1f);
        public readonly Color _3_75 = new Color(0.60784316f, 0.34509805f, 0.13333334f, 1f);
        public readonly Color _4 = new Color(0.58431375f, 0.32156864f, 0.11372549f, 1f);
        public readonly Color _4_25 = new Color(0.56078434f, 0.29803923f, 0.09019608f, 1f);
        public readonly Color _4_5 = new Color(0.5372549f, 0.27450982f, 0.07058824f, 1f);
        public readonly Color _4_75 = new Color(0.5137255f, 0.2509804f, 0.047058824f, 1f);
        public readonly Color _5 = new Color(0.49411765f, 0.22745098f, 0.02745098f, 1f);
        public readonly Color _5_25 = new Color(0.47058824f, 0.20392157f, 0.007843138f, 1f);
        /// <summary>
        /// Blue reaches 0 at _5_5, as in _brown.b. The ramp ends at (0.404, 0.133, 0).
        /// </summary>
        public readonly Color _5_5 = new Color(0.44705883f, 0.18039216f, 0f, 1f);
        public readonly Color _5_75 = new Color(0.42352942f, 0.15686275f, 0f, 1f);
        public readonly Color _6 = new Color(0.40392157f, 0.13333334f, 0f, 1f);
    }

    /// <summary>
    /// skin is a single static color outside any ramp, (0.961, 0.804, 0.580). No holder gives
    /// lighter or darker variants of it.
    /// </summary>
    public static readonly Color skin = new Color(0.9607843f, 0.8039216f, 0.5803922f, 1f);
}
