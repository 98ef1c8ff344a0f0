// Stand-in for the UIToolkit sprite and text library, a renderer: it draws nothing.
using UnityEngine;

public class UIToolkit : MonoBehaviour {
	public UISprite addSprite(string filename, int x, int y) {
		return new UISprite();
	}
}

public class UISprite {
	public float width, height;

	public void setSize(float width, float height) {
		this.width = width;
		this.height = height;
	}
}

public enum UITextLineWrapMode { None, WordWrap }
public enum UITextAlignMode { Center }
public enum UITextVerticalAlignMode { Top }

public class UIText {
	public UITextLineWrapMode wrapMode;
	public float lineWrapWidth;

	public UIText(UIToolkit manager, string fontName, string textureFilename) {}

	public UITextInstance addTextInstance(string text, float x, float y, float scale, float depth, Color color, UITextAlignMode alignMode, UITextVerticalAlignMode verticalAlignMode) {
		return new UITextInstance { parentText = this, scale = scale };
	}
}

public class UITextInstance {
	public UIText parentText;
	public float scale;
	public bool hidden;
}
