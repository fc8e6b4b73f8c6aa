using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using GCGame.Table;

/// <summary>
/// Scene changes: LoadScene makes the scene the running one and loads it by its Tab_SceneInfo file
/// name (after its bundle). The level is reloaded in place (GameManager.ReloadLevelWithoutReloadScn,
/// which keeps DramaAnimManager and the cutscene it holds) when the scene's level is the one loaded –
/// the scene already running, or the one a cutscene's scene was entered from – and when the scene is a
/// cutscene's (type 110, a mirror that plays on the level as it stands). The scene left last is oldSceneID
/// (ClientCI moves nextSceneID there once the player stands in the new one).
/// </summary>
public class LoadingWindow
{
    public static GlobalDefine.SCENE_DEFINE oldSceneID = GlobalDefine.SCENE_DEFINE.SCENE_NONE;
    public static GlobalDefine.SCENE_DEFINE nextSceneID = GlobalDefine.SCENE_DEFINE.SCENE_NONE;

    public static void LoadScene(GlobalDefine.SCENE_DEFINE sceneID)
    {
        GameManager gameManager = GameManager.gameManager;
        nextSceneID = sceneID;
        ClientCI.beginLoadScnTime = DateTime.Now;
        Tab_SceneInfo sceneInfo = TableManager.GetSceneInfoByID((int)sceneID, 0);
        bool bSameScene = gameManager.RunningScene == (int)sceneID || SceneMng.IsCutsceneScn((int)sceneID)
            || (sceneInfo != null && sceneInfo.FileName == SceneManager.GetActiveScene().name);
        gameManager.RunningScene = (int)sceneID;
        gameManager.OnChangeScene((int)sceneID);
        if (bSameScene)
        {
            gameManager.ReloadLevelWithoutReloadScn((int)sceneID);
            return;
        }
        if (sceneInfo == null)
        {
            Debug.LogError("LoadScene: no scene info " + sceneID);
            return;
        }
        // The map's cells come first: the new scene's SceneLogic builds Navigation from them (ResetInit(true) loads none).
        Singleton<SceneMng>.GetInstance().InitSceneMapData((int)sceneID);
        gameManager.StartCoroutine(DoLoadScene(sceneInfo.FileName));
    }

    static IEnumerator DoLoadScene(string sceneName)
    {
        yield return BundleManager.LoadSceneBundle(sceneName, null);
        yield return SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Single);
    }
}
