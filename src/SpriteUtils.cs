using UnityEngine;
using UnityEngine.UI;

public class SpriteUtils : MonoBehaviour {

	public static Sprite getSprite(Texture2D imagen) {
		Sprite imagenTexture = new Sprite ();
		imagenTexture = Sprite.Create(imagen, new Rect(0, 0, imagen.width, imagen.height), new Vector2(0, 0),100 );
		return imagenTexture;
	}


	public static Sprite getSprite(Texture2D imagen, Sprite espacio) {
		Sprite imagenTexture = new Sprite ();
		imagenTexture = Sprite.Create(imagen, new Rect(0, 0, imagen.width, imagen.height), new Vector2(0, 0),100 );
		return imagenTexture;
	}
}
