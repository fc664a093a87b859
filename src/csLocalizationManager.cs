/*
 * Creates one csLocalizationManager on a new GameObject at the first GetInstance call, and answers
 * key lookups by passing them to Localization.Get.
 */
using UnityEngine;

public class csLocalizationManager : MonoBehaviour
{
    public static csLocalizationManager _instance = null;

    void Awake()
    {
        
        // Each Awake clones the Texts/KO resource into the scene.
        Instantiate(Resources.Load("Texts/KO"));
    }

    public static csLocalizationManager GetInstance()
    {
        if (_instance == null)
        {//인스턴스가 없을때
            _instance = new GameObject("csLocalizationManager").AddComponent<csLocalizationManager>();
        }
        return _instance;//돌려줄 인스턴스
    }

    public string GetCurrentKorean(string _key)
    {
        return Localization.Get(_key);
    }
}
