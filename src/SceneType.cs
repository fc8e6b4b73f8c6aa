// Tab_SceneInfo.ScnType values compared by name. A cutscene that needs its own scene is played in a
// scene of type 110 (SceneMng.IsCutsceneScn), which is left again once the cutscene ends.
public enum SceneType
{
    SCENE_TYPE_RAND_FUBEN = 110,
}
