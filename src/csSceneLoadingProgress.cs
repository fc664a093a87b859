/*
 * Starts loading the SceneGame scene asynchronously as soon as the component starts, and writes
 * the load percentage to a label each frame until it finishes.
 */
using UnityEngine;
using System.Collections;

public class csSceneLoadingProgress : MonoBehaviour {

    public UISlider Script;
    public UISlider ScriptPercent;
    public UILabel textScript;
    
    private AsyncOperation async;

    private bool IsLoadGame = false;

    private float fTime = 0f;
    
    public IEnumerator StartLoad(string strSceneName) {
        // The flag keeps a second StartLoad call from starting a second load.
        if (IsLoadGame == false) {
            IsLoadGame = true;
            async = Application.LoadLevelAsync(strSceneName);
            while (!async.isDone) {
                // Progress runs from 0 to 1, so 0.456 becomes 45.6 and is shown as 46.
                textScript.text = Mathf.RoundToInt(async.progress * 100).ToString();

                yield return true;	            
            }
        }
    }

    void Start() {
        // Starting the coroutine by name lets it be stopped later by that same string.
        StartCoroutine("StartLoad", "SceneGame");
    }
    
    void Update() {
        fTime += Time.deltaTime;//프레임간격을 구해서 시간 변수에 넣는다.
        // The timer wraps at one second, so it always stays below one.
        if (fTime >= 1f) {
            fTime = 0f;
        }
    }
}
