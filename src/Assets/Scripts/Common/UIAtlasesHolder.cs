using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// UI atlases holder.
/// Holds the sprites of the game by name: the UI icons, the room items and the smell/insects icons.
/// </summary>
public class UIAtlasesHolder : MonoBehaviour
{
	public class Atlas
	{
		private Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

		public Sprite this[string spriteName]
		{
			get
			{
				if (!sprites.ContainsKey(spriteName))
				{
					Sprite blank = Sprite.Create(Texture2D.whiteTexture, new Rect(0, 0, Texture2D.whiteTexture.width, Texture2D.whiteTexture.height), new Vector2(0.5f, 0.5f)); // the art isn't here: a blank sprite of that name
					blank.name = spriteName;
					sprites[spriteName] = blank;
				}
				return sprites[spriteName];
			}
		}
	}

	public Atlas UIAtlas = new Atlas();
	public Atlas roomItemsAtlas = new Atlas();
	public Atlas smellInsectsAtlas = new Atlas();
}
