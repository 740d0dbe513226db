using UnityEngine;

/// <summary>
/// 外見 - 画像 - 頭
/// </summary>
public class Player__Image__Head : MonoBehaviour
{
	// 頭全体のルートオブジェクト
	public GameObject head_Root;
	// 首を動かすためのオブジェクト
	public GameObject head_Angle;
	// 頭のパーツたちを動かすパーツ
	public GameObject[] head_Pivots;


	// 下頭ルートオブジェクト
	public GameObject head_Lower_Root;
	// 下頭オブジェクト
	public GameObject head_Lower_Obj;
	// 下頭スプライト
	public UISprite   head_Lower_Sprite;

	// 頭口棒オブジェクト
	public GameObject head_Mouth_Pivot;
	// 頭口オブジェクト
	public GameObject head_Mouth_Obj;
	// 頭口スプライト
	public UISprite head_Mouth_Sprite;

	// 上頭ルートオブジェクト
	public GameObject head_Upper_Root;
	// 上頭オブジェクト
	public GameObject head_Upper_Obj;
	// 上頭スプライト
	public UISprite   head_Upper_Sprite;


	// 髪後面下ルートオブジェクト
	public GameObject hair_Lower_Root;
	// 髪後面下オブジェクトリスト
	public GameObject[] hair_Lower_Back_Objs;
	// 髪後面下スプライトリスト
	public UISprite[]   hair_Lower_Back_Sprites;
	// 髪前面下オブジェクトリスト
	public GameObject[] hair_Lower_Front_Objs;
	// 髪前面下スプライトリスト
	public UISprite[]   hair_Lower_Front_Sprites;


	// 髪棒
	public GameObject hair_Pivot;
	// 髪後面上ルートオブジェクト
	public GameObject hair_Upper_Root;
	// 髪後面上オブジェクトリスト
	public GameObject[] hair_Upper_Back_Objs;
	// 髪後面上スプライトリスト
	public UISprite[]   hair_Upper_Back_Sprites;
	// 髪前面上オブジェクトリスト
	public GameObject[] hair_Upper_Front_Objs;
	// 髪前面上スプライトリスト
	public UISprite[]   hair_Upper_Front_Sprites;


	// 髪自由後面ルートオブジェクト
	public GameObject hair_Back_Root;
	// 髪自由後面オブジェクトリスト
	public GameObject[] hair_Back_Objs;
	// 髪自由後面スプライトリスト
	public UISprite[]   hair_Back_Sprites;


	// 帽下オブジェクトリスト
	public GameObject[] hat_Lower_Objs;
	// 帽下スプライトリスト
	public UISprite[]   hat_Lower_Sprites;

	// 帽棒
	public GameObject   hat_Pivot;

	// 帽上オブジェクトリスト
	public GameObject[] hat_Upper_Objs;
	// 帽上スプライトリスト
	public UISprite[]   hat_Upper_Sprites;

	// 三構え帽子ルートオブジェクト
	public GameObject hat_Trilinear_Root;
	// 三構え帽子首オブジェクト
	public GameObject hat_Trilinear_Angle;
	// 三構え帽子拡縮オブジェクト
	public GameObject hat_Trilinear_Scale;
	// 三構え帽子オブジェクト
	public GameObject hat_Trilinear_Obj;
	// 三構え帽子スプライト
	public UISprite   hat_Trilinear_Sprite;


	// 顔下ルートオブジェクト
	public GameObject face_Lower_Root;


	// 顔上ルートオブジェクト
	public GameObject face_Upper_Root;

	// 付け髭ルートオブジェクト
	public GameObject beard_Root;
	// 付け髭オブジェクト
	public GameObject beard_Obj;
	// 付け髭スプライト
	public UISprite   beard_Sprite;

	// 口ルートオブジェクト
	public GameObject mouth_Root;
	// 口オブジェクト
	public GameObject mouth_Obj;
	// 口スプライト
	public UISprite   mouth_Sprite;

	// 顔３ルートオブジェクト
	public GameObject face_Plus_Lower_Root;
	// 顔３オブジェクト
	public GameObject face_Plus_Lower_Obj;
	// 顔３スプライト
	public UISprite   face_Plus_Lower_Sprite;


	// 両瞳ルートオブジェクト
	public GameObject eyes_Root;

	// 右瞳ルートオブジェクト
	public GameObject eyes_Right_Root;
	// 左瞳ルートオブジェクト
	public GameObject eyes_Left_Root;

	// 眼球右ルートオブジェクト
	public GameObject eyeball_Right_Root;
	// 眼球右棒オブジェクト
	public GameObject eyeball_Right_Pivot;
	// 眼球右オブジェクト
	public GameObject eyeball_Right_Obj;
	// 眼球右スプライト
	public UISprite eyeball_Right_Sprite;


	// 眼窩右ルートオブジェクト
	public GameObject eye_Socket_Right_Root;
	// 眼窩右棒オブジェクト
	public GameObject eye_Socket_Right_Pivot;
	// 眼窩右オブジェクト
	public GameObject eye_Socket_Right_Obj;
	// 眼窩右スプライト
	public UISprite eye_Socket_Right_Sprite;



	// 瞳（３）右ルートオブジェクト
	public GameObject eyes_Plus_Right_Root;
	// 瞳（３）右棒オブジェクト
	public GameObject eyes_Plus_Right_Pivot;
	// 瞳（３）右オブジェクト
	public GameObject eyes_Plus_Right_Obj;
	// 瞳（３）右スプライト
	public UISprite   eyes_Plus_Right_Sprite;


	// 眼球左ルートオブジェクト
	public GameObject eyeball_Left_Root;
	// 眼球左棒オブジェクト
	public GameObject eyeball_Left_Pivot;
	// 眼球左オブジェクト
	public GameObject eyeball_Left_Obj;
	// 眼球左スプライト
	public UISprite eyeball_Left_Sprite;


	// 眼窩左ルートオブジェクト
	public GameObject eye_Socket_Left_Root;
	// 眼窩左棒オブジェクト
	public GameObject eye_Socket_Left_Pivot;
	// 眼窩左オブジェクト
	public GameObject eye_Socket_Left_Obj;
	// 眼窩左スプライト
	public UISprite eye_Socket_Left_Sprite;


	// 瞳（３）左ルートオブジェクト
	public GameObject eyes_Plus_Left_Root;
	// 瞳（３）左棒オブジェクト
	public GameObject eyes_Plus_Left_Pivot;
	// 瞳（３）左オブジェクト
	public GameObject   eyes_Plus_Left_Obj;
	// 瞳（３）左スプライト
	public UISprite     eyes_Plus_Left_Sprite;


	// 瞳共通パーツルートオブジェクト
	public GameObject   eyes_Parts_Root;
	// 瞳共通パーツ棒オブジェクトリスト
	public GameObject[] eyes_Parts_Pivots;
	// 瞳共通パーツオブジェクトリスト
	public GameObject[] eyes_Parts_Objs;
	// 瞳共通パーツスプライトリスト
	public UISprite[]   eyes_Parts_Sprites;


	// 両眉ルートオブジェクトリスト
	public GameObject[] brow_Roots;
	// 両眉オブジェクトリスト
	public GameObject[] brow_Objs;
	// 両眉スプライトリスト
	public UISprite[]   brow_Sprites;


	// 鼻ルートオブジェクト
	public GameObject nose_Root;
	// 鼻棒オブジェクト
	public GameObject nose_Pivot;
	// 鼻オブジェクト
	public GameObject nose_Obj;
	// 鼻スプライト
	public UISprite nose_Sprite;


	// 鼻（もうひとつ）棒オブジェクト
	public GameObject nose_Plus_Pivot;
	// 鼻（もうひとつ）オブジェクト
	public GameObject nose_Plus_Obj;
	// 鼻（もうひとつ）スプライト
	public UISprite nose_Plus_Sprite;


	// 顔（２-A）上ルートオブジェクトリスト
	public GameObject[] face_Plus_Upper_Roots;
	// 顔（２-A）上オブジェクトリスト
	public GameObject[] face_Plus_Upper_Objs;
	// 顔（２-A）上スプライトリスト
	public UISprite[]   face_Plus_Upper_Sprites;


	// スプライト名前
	public Sprite_Name sprite_Name = new Sprite_Name();
	/// <summary>
	/// Plain nested container, not a MonoBehaviour, so it holds only data; the field initializer
	/// means sprite_Name is never null on a new instance, though Unity serialization may replace
	/// it.
	/// </summary>
	public class Sprite_Name
	{
		// 頭
		public Head head = new Head();
		/// <summary>
		/// Names for the three single head sprites (head_Upper_Sprite, head_Lower_Sprite,
		/// head_Mouth_Sprite); Head is created by its field initializer, but each string starts
		/// null until assigned.
		/// </summary>
		public class Head
		{
			// 上
			public string upper;
			// 下
			public string lower;
			// 口
			public string mouth;
		}

		// 髪
		public Hair hair = new Hair();
		/// <summary>
		/// Each array here pairs by index with the matching UISprite array on the outer class, such
		/// as upper_Backs with hair_Upper_Back_Sprites. Nothing shown checks that the lengths
		/// match, so keep both arrays the same size when adding layers.
		/// </summary>
		public class Hair
		{
			// 上後面
			public string[] upper_Backs;
			// 上前面
			public string[] upper_Fronts;

			// 下後面
			public string[] lower_Backs;
			// 下前面
			public string[] lower_Fronts;

			// 後面
			public string[] backs;
		}

		// 帽
		public Hat hat = new Hat();
		/// <summary>
		/// uppers and lowers pair by index with hat_Upper_Sprites and hat_Lower_Sprites. The
		/// hat_Trilinear_Sprite has no name field here, so its sprite name is kept outside this
		/// class.
		/// </summary>
		public class Hat
		{
			// 上
			public string[] uppers;
			// 下
			public string[] lowers;
		}
	}
}
