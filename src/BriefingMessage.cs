using UnityEngine;

[System.Serializable]
public class BriefingMessage {
    /*
	 * The text to be showed in the screen
	 */
	public string msg;

	/*
	 * The UV Offset Of the mesh in the screen
	 */
	public Vector2 textureOffset;

	/*
	 * The UV Tiling Of the mesh in the screen
	 */
	public Vector2 textureTiling;

    /// <summary>
    /// Tiling of 0.5 on both axes shows one quarter of the texture, selected by textureOffset.
    /// </summary>
    public BriefingMessage() {
        textureTiling = new Vector2(0.5f, 0.5f);
	}
}
