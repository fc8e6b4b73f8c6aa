using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using GCGame.Table;

/// <summary>
/// Scene changes: LoadScene makes the scene the running one and loads it by its Tab_SceneInfo file
/// name (after its bundle); entering the scene already running reloads the level in place. The scene
/// left last is oldSceneID (ClientCI moves nextSceneID there once the player stands in the new one).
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
        bool bSameScene = gameManager.RunningScene == (int)sceneID;
        gameManager.RunningScene = (int)sceneID;
        gameManager.OnChangeScene((int)sceneID);
        if (bSameScene)
        {
            gameManager.ReloadLevelWithoutReloadScn((int)sceneID);
            return;
        }
        Tab_SceneInfo sceneInfo = TableManager.GetSceneInfoByID((int)sceneID, 0);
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
