/*
 * Static helpers that wrap a whole Texture2D in a Sprite, with the pivot at the bottom-left corner
 * and 100 texture pixels per world unit.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteUtils : MonoBehaviour {

	public static Sprite getSprite(Texture2D imagen) {
		return Sprite.Create(imagen, new Rect(0, 0, imagen.width, imagen.height), new Vector2(0, 0),100 );
	}


	public static Sprite getSprite(Texture2D imagen, Sprite espacio) {
		return Sprite.Create(imagen, new Rect(0, 0, imagen.width, imagen.height), new Vector2(0, 0),100 );
	}
}
