/*
 * Holds one scene-wide instance with several UIToolkit managers and colors, and builds the enemy
 * camera frame and enemy name text lazily. Awake keeps the first instance and destroys the
 * GameObject of any later one. Each getter creates its element on the first call and returns that
 * same object afterwards, so position and size arguments on later calls are ignored. DisableAll
 * and EnableAll switch three toolkits; uiHangarEnd is not touched.
 */
using UnityEngine;

public class UIManager : MonoBehaviour {
    static UIManager instance;
    public UIToolkit uiText;
    public UIToolkit uiGameplay;
    public UIToolkit uiHangarEnd;
    public UIToolkit screenInput;

    public Color enemyNameColor;
    public Color enemyLifeNormColor;
    public Color enemyLifeDangerColor;

    public static UIManager Instance {
        get { return instance; }
    }

    void Awake(){
        if (instance != null)
            Destroy(gameObject);
        else
            instance = this;
    }

    UISprite enemyCamFrame = null;
    UIText enemyText = null;
    UITextInstance enemyTextInstance = null;


    // Use this for initialization
    void Start () {

    }

    //The Hangar End scene is used to display data about the selected enemy in the ship selection screen
    public UISprite GetEnemyCameraFrame(int x, int y, float w, float h){
        if(enemyCamFrame == null) {
            enemyCamFrame = uiHangarEnd.addSprite ("pilots_camera.png", x, y);
            enemyCamFrame.setSize (w, h);
        }

        return enemyCamFrame;
    }


    public UITextInstance GetEnemyText(int x, int y, float w, float h){
        if(enemyText == null) {
            enemyText = new UIText(uiText, "Arimo", "Arimo_0.png");
            enemyText.wrapMode = UITextLineWrapMode.WordWrap;
            // Wrap width keeps 94% of w, e.g. w = 500 gives 470.
            enemyText.lineWrapWidth = w - w * 0.06f;

            // Text size is 3.5% of h; the instance starts hidden, so callers must unhide it.
            enemyTextInstance = enemyText.addTextInstance ("00", x, y, h * 0.035f,-1.0f, enemyNameColor, UITextAlignMode.Center, UITextVerticalAlignMode.Top);
            enemyTextInstance.hidden = true;
        }

        return enemyTextInstance;
    }

    public void DisableAll(){
        uiText.gameObject.SetActive (false);
        uiGameplay.gameObject.SetActive (false);
        screenInput.gameObject.SetActive (false);
    }

    public void EnableAll(){
        uiText.gameObject.SetActive (true);
        uiGameplay.gameObject.SetActive (true);
        screenInput.gameObject.SetActive (true);
    }
}
