/*
 * Keeps the client's registry of scene objects (characters, collect objects and dropped items)
 * keyed by scene object ID, and builds, caches, reuses and tears them down. The scene-object
 * Create methods instantiate a prefab, fill its component from init data and run its init steps,
 * destroying the clone at the first failure. They then register it through AddObj and start an
 * asynchronous equipment-model load whose callback finishes the setup, except for other players,
 * whose load waits for LoadChaModel; many loads go through a queue drained a few at a time by
 * TickToInitEquipVisual. RemoveObj and RemoveAllObj remove objects, parking NPCs in a
 * per-attribute cache or scheduling them for the delayed destruction that UpdateLogic carries out,
 * while IDs above the scene maximum are tracked in a bit array of private IDs. CacheMainPlayer
 * parks the main player across a scene change and ReUseMainPlayer revives it, and further methods
 * build cut-scene actors and UI preview models.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using GCGame;

/// <summary>
/// Singleton holding the scene object maps; RemoveAllObj resets them, but the main player parked in
/// _MainPlayerTemp and the loaded prefab fields are not touched by it.
/// </summary>
public class ObjManager : Singleton<ObjManager>
{
    #region PublicField
    
    /// <summary>
    /// Initial capacities for the scene maps; they only presize the dictionaries and put no limit
    /// on how many objects can be registered.
    /// </summary>
    public const int DefaultClientCreateSize = 200;
    public const int DefaultCollectObjCreateSize = 20;
    public const int DefaultItemObjCreateSize = 20;
    /// <summary>
    /// Size of privateIDArray: the private ID range runs from sceneMaxObjNum + 1 to sceneMaxObjNum
    /// + 2000, bit i standing for ID sceneMaxObjNum + 1 + i.
    /// </summary>
    public const int MaxPrivateIDArrayLength = 2000;

    /// <summary>
    /// Set by CreateMainPlayerInternal_InitProperty and nulled by CacheMainPlayer and RemoveAllObj;
    /// items built by CreateItem take it as their Owner.
    /// </summary>
    public ClientCha PlayerCha;//主控角色
    /// <summary>
    /// Parent passed to Instantiate for other players in CreateOtherPlayer; when it is null the
    /// clone lands at the scene root and only an error is logged.
    /// </summary>
    public Transform ClientChaRoot;
    /// <summary>
    /// The prefab fields are loaded from Resources by the matching Create method on first use when
    /// left empty, then reused for every later instance.
    /// </summary>
    public GameObject ItemObjPrefab;
    public GameObject OtherPlayerObjPrefab;
    public GameObject NPCPlayerObjPrefab;
    public GameObject CollectItemObjPrefab;
    public GameObject ActorObjPrefab;
    
    #endregion
    #region public field getter/setter

    /// <summary>
    /// Upper bound of the scene's own object IDs; anything above it falls in the private range.
    /// Reads 0 when no SceneMng instance exists, which moves the private range to 1..2000.
    /// </summary>
    public int sceneMaxObjNum
    {
        get
        {
            if (SceneMng.GetInstance() != null)
            {
                return SceneMng.GetInstance().iScnMaxObjNum;
            }
            return 0;
        }
    }

    /// <summary>
    /// Returns the lowest private ID whose bit is clear, e.g. with sceneMaxObjNum 500 and bits 0
    /// and 1 set it returns 503. It does not reserve the ID; the bit is only set once AddObj
    /// registers an object under it. Returns -1 when all 2000 bits are set.
    /// </summary>
    public int freePrivateID
    {
        get
        {
            for (int i = 0; i < MaxPrivateIDArrayLength; i++)
            {
                if (!privateIDArray.Get(i))
                {
                    return sceneMaxObjNum + i + 1;
                }
            }
            return -1;
        }
    }

    #endregion 
    #region PrivateField

    /// <summary>
    /// Main player parked by CacheMainPlayer, with its PlayerControl held in _MainPlayerControl;
    /// ReUseMainPlayer consumes and clears both.
    /// </summary>
    ClientCha _MainPlayerTemp;
    PlayerControl _MainPlayerControl;
    /// <summary>
    /// Null until useCache is first read, then holds that memory-level decision for the rest of the
    /// instance's life.
    /// </summary>
    private bool? _useCache;
    #endregion
    #region Container
    /// <summary>
    /// for find other player in talk
    /// </summary>
    public Dictionary<int, ObjPELRERA> allPlayerChaIdInScene = new Dictionary<int, ObjPELRERA>(DefaultClientCreateSize);

    /// <summary>
    /// in scene cha id map
    /// </summary>
    public Dictionary<int, ObjPELRERA> allClientChaIdInScene = new Dictionary<int, ObjPELRERA>(DefaultClientCreateSize);

    /// <summary>
    /// in scene collect obj id map
    /// </summary>
    public Dictionary<int, ObjPELRERA> allCollectObjIdInScene = new Dictionary<int, ObjPELRERA>(DefaultCollectObjCreateSize);

    /// <summary>
    /// in scene item obj id map
    /// </summary>
    public Dictionary<int, ObjPELRERA> allItemObjIdInScene = new Dictionary<int, ObjPELRERA>(DefaultItemObjCreateSize);

    /// <summary>
    /// 私有scenObjID的BitArray s
    /// </summary>
    public BitArray privateIDArray = new BitArray(MaxPrivateIDArrayLength);

    /// <summary>
    /// NPCs waiting for destruction, mapped to the Time.realtimeSinceStartup value after which
    /// UpdateLogic destroys or caches them; since the character is the key, scheduling it again
    /// replaces its deadline.
    /// </summary>
    public Dictionary<ClientCha, float> DelayDeleteDict = new Dictionary<ClientCha, float>();
    /// <summary>
    /// Scratch list reused by UpdateLogic to collect expired keys, because DelayDeleteDict cannot
    /// be changed while it is being enumerated.
    /// </summary>
    public List<ClientCha> DelayDeleteTempList = new List<ClientCha>();

    /// <summary>
    /// Equipment visual arrays of other players whose model is not loaded yet, keyed by scene
    /// object ID; CreateOtherPlayer stores a clone, LoadChaModel takes it out, and ClearPlayerData
    /// and RemoveAllObj drop it.
    /// </summary>
    public Dictionary<int, int[]> ObjCreateInitMap = new Dictionary<int, int[]>();

    #endregion

    #region addObj removeObj
    /// <summary>
    /// Registers a character under its ID, overwriting any existing entry. An ID in the private
    /// range marks its bit; a bit that is already set only logs an error and the object is still
    /// registered. Returns true in every case.
    /// </summary>
    private bool AddObj(int id, ClientCha logic)
    {
        if (id > sceneMaxObjNum && id <= sceneMaxObjNum + MaxPrivateIDArrayLength)
        {
            // Bit index from ID: with sceneMaxObjNum 500, ID 501 gives bit 0 and ID 2500 gives bit
            // 1999, while IDs 500 and 2501 lie outside the range and touch no bit. The error
            // message prints this bit index, not the ID.
            int id2 = id - sceneMaxObjNum - 1;
            if (!privateIDArray.Get(id2))
            {
                privateIDArray.Set(id2, true);
            }
            else
            {
                Debug.LogError(string.Format("私有ID({0})重复！", id2));
            }
        }

        allClientChaIdInScene[id] = logic;
        return true;
    }

    /// <summary>
    /// Same private-ID bookkeeping as the ClientCha overload, but stores the object in
    /// allCollectObjIdInScene.
    /// </summary>
    private bool AddObj(int id, ClientCollectObj logic)
    {
        if (id > sceneMaxObjNum && id <= sceneMaxObjNum + MaxPrivateIDArrayLength)
        {
            int id2 = id - sceneMaxObjNum - 1;
            if (!privateIDArray.Get(id2))
            {
                privateIDArray.Set(id2, true);
            }
            else
            {
                Debug.LogError(string.Format("私有ID({0})重复！", id2));
            }
        }

        allCollectObjIdInScene[id] = logic;
        return true;
    }

    /// <summary>
    /// Same private-ID bookkeeping again, storing into allItemObjIdInScene.
    /// </summary>
    private bool AddObj(int id, ClientItemObj logic)
    {
        if (id > sceneMaxObjNum && id <= sceneMaxObjNum + MaxPrivateIDArrayLength)
        {
            int id2 = id - sceneMaxObjNum - 1;
            if (!privateIDArray.Get(id2))
            {
                privateIDArray.Set(id2, true);
            }
            else
            {
                Debug.LogError(string.Format("私有ID({0})重复！", id2));
            }
        }

        allItemObjIdInScene[id] = logic;
        return true;
    }

    /// <summary>
    /// Removes an object from whichever map holds it, checking characters, then collect objects,
    /// then items, and stopping at the first match; delayTime only matters for characters. An
    /// unknown ID still returns true, and its private bit is cleared anyway.
    /// </summary>
    public bool RemoveObj(int SceneObjID, float delayTime = 0f)
    {
        bool result = true;
        if (allClientChaIdInScene.ContainsKey(SceneObjID))
        {
            result = RemoveChaInternal(SceneObjID, delayTime);
        }
        else if (allCollectObjIdInScene.ContainsKey(SceneObjID))
        {
            result = RemoveCollectObjInternal(SceneObjID);
        }
        else if (allItemObjIdInScene.ContainsKey(SceneObjID))
        {
            result = RemoveItemObjInternal(SceneObjID);
        }

        // Clearing the bit lets freePrivateID hand the ID out again; it happens after the object
        // has left its map.
        if (SceneObjID > sceneMaxObjNum && SceneObjID <= sceneMaxObjNum + MaxPrivateIDArrayLength)
        {
            int id = SceneObjID - sceneMaxObjNum - 1;
            if (privateIDArray.Get(id))
            {
                privateIDArray.Set(id, false);
            }
        }

        return result;
    }

    /// <summary>
    /// Removes one character. Players are unregistered and destroyed after delayTime. NPCs are
    /// unregistered at once, then either parked in the NPC cache (only with caching on and no
    /// delay) or scheduled in DelayDeleteDict. Returns false only when the ID is not in
    /// allClientChaIdInScene.
    /// </summary>
    bool RemoveChaInternal(int sceneChaObjID, float delayTime = 0f)
    {
        if (!allClientChaIdInScene.ContainsKey(sceneChaObjID))
        {
            Debug.LogError("Delte cha but not exist " + sceneChaObjID);
            return false;
        }

        var cha = allClientChaIdInScene[sceneChaObjID] as ClientCha;
        // The comparison uses Unity's overloaded equality, so a destroyed character or an entry
        // that is not a ClientCha both take the else branch, which only drops the map entries.
        if (cha != null)
        {
            if (cha.IsPlayer())
            {                
                ClearPlayerData(cha, delayTime);
                Destroy(cha.cachedGameObject, delayTime);
            }
            else
            {
                ClearNPCData(cha, delayTime);

                // If AddOneNpc refuses (a profession other than 0, or a full list for this
                // attribute ID) the object is destroyed right away; delayTime is 0 on this path.
                if (useCache && delayTime <= 0)
                {
                    if (!AddOneNpc(cha.objAttrID, cha))
                    {
                        Destroy(cha.cachedGameObject, delayTime);
                    }
                }
                else
                {
                    // With caching off even a zero delay goes through DelayDeleteDict: delay 0 at
                    // realtime 12.5 stores 12.5, and the next UpdateLogic call that sees a later
                    // time handles it.
                    float time = Time.realtimeSinceStartup + delayTime;
                    DelayDeleteDict[cha] = time;
                }
            }

            return true;
        }
        else
        {
            allPlayerChaIdInScene.Remove(sceneChaObjID);
            allClientChaIdInScene.Remove(sceneChaObjID);
            return true;
        }
    }

    /// <summary>
    /// Sweeps DelayDeleteDict: each character whose deadline is strictly earlier than now is cached
    /// through AddOneNpc when useCache allows, or destroyed otherwise, then removed from the
    /// dictionary. The removal waits until after the loop because changing a Dictionary inside
    /// foreach throws InvalidOperationException.
    /// </summary>
    public void UpdateLogic()
    {
        DelayDeleteTempList.Clear();
        float nowTime = Time.realtimeSinceStartup;
        foreach (var pair in DelayDeleteDict)
        {
            if (pair.Value < nowTime)
            {
                var cha = pair.Key;
                if (cha != null)
                {
                    DelayDeleteTempList.Add(cha);
                    // Short-circuit order matters: AddOneNpc only runs when caching is on, and a
                    // refusal from it falls through to destruction.
                    if (!useCache || !AddOneNpc(cha.objAttrID, cha))
                    {
                        Destroy(cha.cachedGameObject, 0);
                    }
                }
            }
        }

        for (int i = 0; i < DelayDeleteTempList.Count; i++)
        {
            DelayDeleteDict.Remove(DelayDeleteTempList[i]); 
        }

        DelayDeleteTempList.Clear();
    }

    /// <summary>
    /// Full teardown of a player's registrations: engine effects, navigation unit, the pending
    /// equipment entry and both ID maps. Shared by RemoveChaInternal and CacheMainPlayer, so
    /// destroying the GameObject is left to those callers.
    /// </summary>
    void ClearPlayerData(ClientCha clientCha, float delayTime = 0)
    {
        EngineEffectsInterface.UnRegisterChaToVegetationCollision(clientCha.cachedTransform);
        EngineEffectsInterface.UnRegisterChaToWaterArea(clientCha.cachedTransform);

        clientCha.OnWillDestroy(delayTime);
        Navigation.RemoveUnit((uint)clientCha.objID);
        ObjCreateInitMap.Remove(clientCha.objID);
        allClientChaIdInScene.Remove(clientCha.objID);
        allPlayerChaIdInScene.Remove(clientCha.objID);
    }

    /// <summary>
    /// Lighter teardown for NPCs: only the character map entry, OnWillDestroy and the navigation
    /// unit; engine effect registrations, ObjCreateInitMap and allPlayerChaIdInScene are left as
    /// they are.
    /// </summary>
    void ClearNPCData(ClientCha clientCha, float delayTime = 0)
    {
        allClientChaIdInScene.Remove(clientCha.objID);
        clientCha.OnWillDestroy(delayTime);
        Navigation.RemoveUnit((uint)clientCha.objID);
    }

    /// <summary>
    /// Indexes the map directly, so the ID must be present; RemoveObj checks ContainsKey first and
    /// RemoveAllObj passes keys taken from the map. A null entry stays in the map and still reports
    /// true.
    /// </summary>
    bool RemoveCollectObjInternal(int SceneCollectObjID)
    {
        var collecObj = allCollectObjIdInScene[SceneCollectObjID] as ClientCollectObj;
        if (null != collecObj)
        {
            Destroy(collecObj.gameObject);
            allCollectObjIdInScene.Remove(SceneCollectObjID);
            return true;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Same pattern for items: destroy the GameObject, then drop the map entry.
    /// </summary>
    bool RemoveItemObjInternal(int SceneItemObjID)
    {
        var itemObj = allItemObjIdInScene[SceneItemObjID] as ClientItemObj;
        if (null != itemObj)
        {
            Destroy(itemObj.gameObject);
            allItemObjIdInScene.Remove(SceneItemObjID);
            return true;
        }
        else
        {
            return true;
        }
    }

    #endregion

    #region GetObj By ObjID

    /// <summary>
    /// Looks the ID up in the character, collect and item maps in that order and casts with as, so
    /// a mismatched T yields null rather than an exception, as does an unknown ID. If one ID sits
    /// in two maps the character entry wins.
    /// </summary>
    public T GetObj<T>(int SceneObjID) where T : ObjPELRERA
    {
        if (allClientChaIdInScene.ContainsKey(SceneObjID))
        {
            return allClientChaIdInScene[SceneObjID] as T;
        }
        else if (allCollectObjIdInScene.ContainsKey(SceneObjID))
        {
            return allCollectObjIdInScene[SceneObjID] as T;
        }
        else if (allItemObjIdInScene.ContainsKey(SceneObjID))
        {
            return allItemObjIdInScene[SceneObjID] as T;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Character-only lookup; a collect object or item with the same ID is not returned.
    /// </summary>
    public ClientCha GetObj(int SceneObjID)
    {
        if (allClientChaIdInScene.ContainsKey(SceneObjID))
        {
            return allClientChaIdInScene[SceneObjID] as ClientCha;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Returns the struct enumerator of one live map, which walks it without allocating; any other
    /// ObjType gets a default enumerator that is bound to no dictionary.
    /// </summary>
    public Dictionary<int, ObjPELRERA>.Enumerator GetEnumeratorByType(GlobalDefine.ObjType objType)
    {
        switch (objType)
        {
            case GlobalDefine.ObjType.OBJTYPE_CHA:
                return allClientChaIdInScene.GetEnumerator();
            case GlobalDefine.ObjType.OBJTYPE_COLLECT:
                return allCollectObjIdInScene.GetEnumerator();
            case GlobalDefine.ObjType.OBJTYPE_ITEM:
                return allItemObjIdInScene.GetEnumerator();
            default:
                return new Dictionary<int, ObjPELRERA>.Enumerator();
        }
    }

    /// <summary>
    /// Linear scan of all characters comparing GetcharID with charID; the first match in dictionary
    /// order is returned, or null when none matches.
    /// </summary>
    public ClientCha FindChaInSceneByCharID(long charID)
    {
        foreach (var pair in allClientChaIdInScene)
        {
            var cha = pair.Value as ClientCha;
            if (cha != null && cha.GetcharID() == charID)
            {
                return cha;
            }
        }

        return null;
    }

    #endregion

    
    #region RemoveAll

    /// <summary>
    /// Entering a scene and going back to login both wipe every object including the main player,
    /// whereas OnLeaveSceneAndGoGameScene keeps the main player.
    /// </summary>
    public void OnEnterScene()
    {
        RemoveAllObj();
    }

    public void OnLeaveSceneAndGoLoginScene()
    {
        RemoveAllObj();
    }

    public void OnLeaveSceneAndGoGameScene()
    {
        // CacheMainPlayer must run first: it takes the player out of the maps and nulls PlayerCha,
        // so RemoveAllObj does not destroy its GameObject.
        CacheMainPlayer();
        RemoveAllObj();
    }

    /// <summary>
    /// Tears down everything this class tracks: characters, collect objects and items, then every
    /// map, the pending equipment queue, the private-ID bits, the NPC cache and any pending delayed
    /// deletions.
    /// </summary>
    public void RemoveAllObj()
    {
        if (allClientChaIdInScene.Count > 0)
        {
            // Keys are copied into an array first because RemoveChaInternal removes entries from
            // the same dictionary during the loop.
            int[] allObjId = new int[allClientChaIdInScene.Keys.Count];
            allClientChaIdInScene.Keys.CopyTo(allObjId, 0);
            for (int i = 0; i < allObjId.Length; i++)
            {
                var item = allObjId[i];
                RemoveChaInternal(item);
            }
        }

        if (allCollectObjIdInScene.Count > 0)
        {
            int[] allObjId = new int[allCollectObjIdInScene.Keys.Count];
            allCollectObjIdInScene.Keys.CopyTo(allObjId, 0);
            for (int i = 0; i < allObjId.Length; i++)
            {
                var item = allObjId[i];
                RemoveCollectObjInternal(item);
            }
        }

        if (allItemObjIdInScene.Count > 0)
        {
            int[] allObjId = new int[allItemObjIdInScene.Keys.Count];
            allItemObjIdInScene.Keys.CopyTo(allObjId, 0);
            for (int i = 0; i < allObjId.Length; i++)
            {
                var item = allObjId[i];
                RemoveItemObjInternal(item);
            }
        }

        PlayerCha = null;
        allClientChaIdInScene.Clear();
        allCollectObjIdInScene.Clear();
        allItemObjIdInScene.Clear();
        allPlayerChaIdInScene.Clear();
        ObjCreateInitMap.Clear();
        // Pending equipment requests are dropped here without being returned to UusedArgsObj.
        InitEquipVisulaQueue.Clear();
        privateIDArray.SetAll(false);
        // Runs after the character loop, so NPCs that the loop just put into the cache are
        // destroyed here as well.
        ClearAllCachedNpc();

        // NPCs waiting here, including those the character loop scheduled with caching off, are
        // destroyed immediately instead of waiting for UpdateLogic.
        if (DelayDeleteDict != null)
        {
            if (DelayDeleteDict.Count > 0)
            {
                var enumtor = DelayDeleteDict.GetEnumerator();
                while (enumtor.MoveNext())
                {
                    var obj = enumtor.Current.Key;
                    if (obj != null)
                    {
                        Destroy(obj.cachedGameObject, 0.0f);
                    }
                }
            }
            DelayDeleteDict.Clear();
        }
    }

    #endregion
    #region create root

    /// <summary>
    /// Parents a character or collect object under the active scene's ClientChaRoot; with no
    /// GameManager, active scene or root the object keeps its current parent.
    /// </summary>
    void AddPlayerToRootNode(GameObject clientCha)
    {
        if (clientCha == null)
        {
            return;
        }

        if (GameManager.gameManager != null && GameManager.gameManager.ActiveScene != null && GameManager.gameManager.ActiveScene.ClientChaRoot != null)
        {
            clientCha.transform.parent = GameManager.gameManager.ActiveScene.ClientChaRoot.transform;
        }
    }

    /// <summary>
    /// Parents a cut-scene actor under GameManager's CutSceneNpcRoot; only the existence of
    /// GameManager is checked.
    /// </summary>
    void AddActorToRootNode(GameObject actor)
    {
        if (actor == null)
        {
            return;
        }

        if (GameManager.gameManager != null)
        {
            actor.transform.parent = GameManager.gameManager.CutSceneNpcRoot.transform;
        }
    }

    /// <summary>
    /// Parents a scene NPC model under GameManager's SceneNpcRoot; only the existence of
    /// GameManager is checked.
    /// </summary>
    void AddSceneNpcToRootNode(GameObject sceneNpc)
    {
        if (sceneNpc == null)
        {
            return;
        }

        if (GameManager.gameManager != null)
        {
            sceneNpc.transform.parent = GameManager.gameManager.SceneNpcRoot.transform;
        }
    }

    /// <summary>
    /// Parents an item under the active scene's ClientItemRoot; with any link of that chain missing
    /// the item keeps its current parent.
    /// </summary>
    void AddItemToRootNode(GameObject clientItem)
    {
        if (clientItem == null)
        {
            return;
        }

        if (GameManager.gameManager != null && GameManager.gameManager.ActiveScene != null && GameManager.gameManager.ActiveScene.ClientItemRoot != null)
        {
            clientItem.transform.parent = GameManager.gameManager.ActiveScene.ClientItemRoot.transform;
        }
    }

    /// <summary>
    /// Parents a fake model under ClientFakeModelRoot and spreads models along x by their fake
    /// object ID: ID 2 sits at local (200, 100, 100) and ID 3 at (300, 100, 100). The FakeModelObj
    /// component and its ID must already be set, as CreateFakeModelRT does before calling.
    /// </summary>
    void AddFakeObjToRootNode(GameObject fakeModelObj)
    {
        if (fakeModelObj == null)
        {
            return;
        }

        if (GameManager.gameManager != null && GameManager.gameManager.ActiveScene != null && GameManager.gameManager.ActiveScene.ClientFakeModelRoot != null)
        {
            fakeModelObj.transform.parent = GameManager.gameManager.ActiveScene.ClientFakeModelRoot.transform;
            fakeModelObj.transform.localPosition = new Vector3(fakeModelObj.GetComponent<FakeModelObj>().GetFakeObjID() * 100, 100, 100);
        }
    }
    #endregion
    #region create 
    /// <summary>
    /// Builds a dropped item: clone ItemRoot, parent it, ensure a ClientItemObj and copy the ID,
    /// model ID and count (m_Param1). Three init steps follow, the clone being destroyed at the
    /// first that fails. Once registered the item is placed, owned by the current main player, and
    /// its equipment model load is started.
    /// </summary>
    public void CreateItem(Obj_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        if (ItemObjPrefab == null)
        {
            ItemObjPrefab = ResourceManager.LoadResource("Prefab/Model/ItemRoot") as GameObject;
        }

        GameObject itemRoot = (GameObject)GameObject.Instantiate(ItemObjPrefab);
        itemRoot.name = initData.m_ObjID.ToString();
        if (null != itemRoot)
        {
            AddItemToRootNode(itemRoot);
            ClientItemObj clientItem = itemRoot.GetComponent<ClientItemObj>();
            if (!clientItem)
            {
                clientItem = itemRoot.AddComponent<ClientItemObj>();
            }

            if (clientItem)
            {
                clientItem.objID = initData.m_ObjID;
                clientItem.ItemModelID = initData.m_RoleAttrID;
                clientItem.ItemNum = initData.m_Param1;

                if (!clientItem.InitObjAttr())
                {
                    Destroy(itemRoot);
                    return;
                }
                if (!clientItem.InitItemRoleModel())
                {
                    Destroy(itemRoot);
                    return;
                }
                if (!clientItem.InitVisualManager(itemRoot))
                {
                    Destroy(itemRoot);
                    return;
                }

                if (AddObj(clientItem.objID, clientItem))
                {
                    clientItem.SetPositionPELRERA(initData.m_fX, initData.m_fZ);
                    clientItem.Owner = PlayerCha;
                    // initData travels as the third callback argument; AsycCreateItemModelFinish
                    // only validates its arguments, so nothing further happens when the model
                    // arrives.
                    clientItem.SetEquipVisual(initData.m_EquipVisual, AsycCreateItemModelFinish, itemRoot, initData);
                }
                else
                {
                    Destroy(itemRoot);
                    return;
                }
            }
        }

    }

    void AsycCreateItemModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager == null)
        {
            return;
        } 
        
        if (param1 == null)
        {
            return;
        }

        if (param2 == null)
        {
            return;
        }
    }

    /// <summary>
    /// Prefers the main player parked by CacheMainPlayer; otherwise a new one is built only when
    /// PlayerCha is null, so a call while a main player is live does nothing.
    /// </summary>
    public void CreateMainPlayer(Obj_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        bool isUseTemp = ReUseMainPlayer(initData);

        if (isUseTemp)
        {
            return;
        }

        if (null == PlayerCha)
        {
            GameObject clientCha = ResourceManager.InstantiateResource("Prefab/Model/PlayerRoot", "MainPlayer") as GameObject;
            if (null != clientCha)
            {
                AddPlayerToRootNode(clientCha);
                PlayerCha = clientCha.GetComponent<ClientCha>();
                if (PlayerCha == null)
                {
                    // NGUITools.AddChild makes a new child GameObject carrying the component, so
                    // in this case the ClientCha lives on a child of clientCha.
                    PlayerCha = NGUITools.AddChild<ClientCha>(clientCha);
                }

                CreateMainPlayerInternal_InitProperty(PlayerCha, initData);
            }
        }
    }

    /// <summary>
    /// Shared by fresh creation and ReUseMainPlayer: makes clietCha the PlayerCha, forces its type
    /// to main player, copies the init data and runs three init steps, destroying the object on
    /// failure. Once registered it is placed and its equipment load starts directly rather than
    /// through the queue. Engine effects and a fresh AIEntity are then registered and the UI is
    /// refreshed.
    /// </summary>
    public void CreateMainPlayerInternal_InitProperty(ClientCha clietCha, Obj_Init_Data initData)
    {
        if (clietCha)
        {
            PlayerCha = clietCha;
            if (clietCha.clientChaType != GlobalDefine.ClientChaType.ClientCha_MainPlayer)
            {
                DebugLogger.LogError("CreateMainPlayer PlayerRoot ClientChaType is wrong:" + clietCha.clientChaType);
                clietCha.clientChaType = GlobalDefine.ClientChaType.ClientCha_MainPlayer;
            }
            PathFinder clientPathFinder = clietCha.PathFinderIns;

            if (ClientNetMng.GetInstance().clientCI != null)
            {
                ClientNetMng.GetInstance().clientCI.iPlayerScnID = initData.m_ObjID;
            }

            clietCha.objID = initData.m_ObjID;
            clietCha.curLine_mainPlayer = ClientCha.CurLine;
            clietCha.lineMax_mainPlayer = ClientCha.LineMax;
            clietCha.objAttrID = initData.m_RoleAttrID;
            clietCha.chaProfession = initData.m_nProfession;
            clietCha.chaSex = initData.m_nSex;

            clietCha.objModelID = initData.m_RoleModelID;
            clietCha.CreateHeadInfo();
            clietCha.bMainPlayer = true;
            clietCha.bPlayer = true;

            clietCha.stateBeforeInit = initData.m_CurrState;
            clietCha.stateTimeBeforeInit = initData.m_CurrStateTime;

            if (!clietCha.InitObjAttr())
            {
                Destroy(clietCha.cachedGameObject);
                return;
            }

            if (!clietCha.InitChaRoleModel())
            {
                Destroy(clietCha.cachedGameObject);
                return;
            }

            if (!clietCha.InitVisualManager(clietCha.cachedGameObject))
            {
                Destroy(clietCha.cachedGameObject);
                return;
            }

            clietCha.InitMountManager();

            if (AddObj(clietCha.objID, clietCha))
            {
                clietCha.SetPositionPELRERA(initData.m_fX, initData.m_fZ);
                // m_fDir is in radians and becomes a yaw in degrees, e.g. 1.5708 gives about 90.
                clietCha.SetChaRotation(new Vector3(0, initData.m_fDir * Mathf.Rad2Deg, 0), true, true);

                // The ID is narrowed to ushort, so IDs above 65535 wrap, e.g. 70000 becomes 4464;
                // the NPC path passes it as uint.
                clientPathFinder.SetObjID((ushort)PlayerCha.objID);
                clietCha.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);
                // The callback receives the GameObject as param1 and initData as param2 and
                // returns early if either is null.
                clietCha.SetEquipVisual(initData.m_EquipVisual, AsycCreateMainPlayerModelFinish, clietCha.cachedGameObject, initData);

                // Keeps the stored role data's equipment visuals in step with the ones just
                // applied.
                if (GameManager.gameManager.PlayerDataPool.currentRoleData != null)
                {
                    GameManager.gameManager.PlayerDataPool.currentRoleData.UpdateChaEquipVisual(initData.m_EquipVisual);
                }

                EngineEffectsInterface.RegisterChaToVegetationCollision(PlayerCha.transform, PlayerCha.IsMainPlayer());
                EngineEffectsInterface.RegisterChaToWaterArea(PlayerCha.transform);
                
                // add AIEntity
                // aiEntity对象无法继承，只能不删除销毁
                AIToolkit.AIEntity aiEntity = clietCha.cachedGameObject.GetComponent<AIToolkit.AIEntity>();
                // Any AIEntity left on a reused object is destroyed before a new one is added;
                // Unity's Destroy takes effect at the end of the frame, so both components briefly
                // coexist.
                if (aiEntity != null)
                {
                    Destroy(aiEntity);
                    clietCha.aiEntity = null;
                }                                                
                clietCha.aiEntity = clietCha.cachedGameObject.AddComponent<AIToolkit.AIEntity>();
                // The new entity is registered with AIEnityManager before Init(true) runs.
                AIToolkit.AIEnityManager.instance.AddEntity(clietCha.aiEntity);
                clietCha.aiEntity.Init(true);
                //------ add AIEntity

                if( MainUILogic.Instance() != null )
                {
                    MainUILogic.Instance().CheckShowedUICollection();
                }
            }
            else
            {
                Destroy(clietCha.cachedGameObject);
            }
        }
    }

    /// <summary>
    /// Finishes the main player once its model has loaded, with param1 being the player's
    /// GameObject. Sets up visuals, materials and the state manager, marks the model shown, then
    /// notifies Lua, the player frame and experience UI. It also attaches InitTest once, points the
    /// scene sound listener at the player and updates the stored role sex.
    /// </summary>
    void AsycCreateMainPlayerModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager == null)
        {
            return;
        }

        if (param1 == null)
        {
            return;
        }

        if (param2 == null)
        {
            return;
        }

        if (null == PlayerCha) //在某些情况下, playercha会被destroy, 比如在选择角色返回选人界面
        {
            return;
        }        

        GameObject mainPalyerObj = (GameObject)param1;
        ClientCha playerScript = mainPalyerObj.GetComponent<ClientCha>();

        if (null == playerScript)
        {
            Debug.LogError("mainPlayer Script is null");
            return;
        }
        playerScript.InitVisualComponents();
        playerScript.InitMaterialEffectController(false);
        // stateBeforeInit and stateTimeBeforeInit were copied from initData during init and are
        // applied only now that the model exists.
        playerScript.InitStateManager(playerScript.stateBeforeInit, playerScript.stateTimeBeforeInit);

        playerScript.SetModelState(ModelObjPELRERA.ModelState.LoadedAndShowed);
        playerScript.OnModelLoaded();
        
        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("OnMainPlayerCreated");
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "PlayerFrameLogic", null, "UpdateData");  
        }
        if (PlayerFrameLogic.Instance() != null)
        {
            PlayerFrameLogic.Instance().UpdateData();
        }

        if (ExpLogic.Instance() != null)
        {
            ExpLogic.Instance().UpdateMsg();
        }
        // add InitTest
        if( playerScript != null && playerScript.cachedGameObject.GetComponent<InitTest>() == null )
        {
            // A reused main player passes through this callback again, so the check keeps it to a
            // single InitTest component.
            playerScript.cachedGameObject.AddComponent<InitTest>();
        }

        // set sound listener position
        if (SceneSoundsMng.Instance() != null)
        {
            SceneSoundsMng.Instance().SetTrans(playerScript.cachedTransform);
        }

        LoginData.UpdateRoleSexInfo();
    }

    /// <summary>
    /// 引擎相关接口:创建NPC  角色创建接口
    /// </summary>
    public void CreateNPCPelrera(Obj_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        // An ID already in the character map is ignored, so a repeated create request does not
        // build a second object.
        if (allClientChaIdInScene.ContainsKey(initData.m_ObjID))
        {
            return;
        }
        /**
        实例化具体的npc模型，这个模型引用了全局变量
         */
        GameObject clientCha = null;
        // GetOneCachedNpc both takes an NPC from the cache and runs CreateNPCPelrera_InitProperty
        // on it, so a non-null result means the work is done.
        var npcCha = GetOneCachedNpc(initData.m_RoleAttrID, initData);
        if (npcCha != null)
        {
            return;
        }

        if (NPCPlayerObjPrefab == null)
        {
            NPCPlayerObjPrefab = ResourceManager.LoadResource("Prefab/Model/NPCRoot") as GameObject;
        }
        clientCha = (GameObject)GameObject.Instantiate(NPCPlayerObjPrefab);
        npcCha = clientCha.GetComponent<ClientCha>();
        if (npcCha == null)
        {
            npcCha = clientCha.AddComponent<ClientCha>();
        }

        // The prefab's type is forced to NPC; the mismatch is only logged.
        if (npcCha.clientChaType != GlobalDefine.ClientChaType.ClientCha_NPC)
        {
            DebugLogger.LogError("CreateNPCPelrera npcCha ClientChaType is wrong:" + npcCha.clientChaType);
            npcCha.clientChaType = GlobalDefine.ClientChaType.ClientCha_NPC;
        }

        clientCha.name = initData.m_ObjID.ToString();
        if (null != clientCha)
        {
            AddPlayerToRootNode(clientCha);
            if (npcCha)
            {
                CreateNPCPelrera_InitProperty(npcCha, initData);
            }
        }
    }

    /// <summary>
    /// Common init for fresh and cached NPCs: copies the init data (m_Param1 becomes GetGroup) and
    /// runs three init steps, destroying the object at the first failure. After registering, the
    /// NPC is placed, its equipment load queued and ClientCha_NPC (re)initialised. Local copy
    /// scenes also add an AIEntity, and the birth speech event fires last.
    /// </summary>
    public void CreateNPCPelrera_InitProperty(ClientCha npcCha, Obj_Init_Data initData)
    {
        PathFinder clientPathFinder = npcCha.PathFinderIns;        

        npcCha.objID = initData.m_ObjID;
        npcCha.SetcharID(initData.m_CharID);
        npcCha.objAttrID = initData.m_RoleAttrID;
        npcCha.chaProfession = initData.m_nProfession;
        npcCha.chaSex = initData.m_nSex;

        npcCha.objModelID = initData.m_RoleModelID;
        npcCha.CreateHeadInfo();
        npcCha.bMainPlayer = false;
        npcCha.bPlayer = false;

        npcCha.GetGroup = initData.m_Param1;

        npcCha.stateBeforeInit = initData.m_CurrState;
        npcCha.stateTimeBeforeInit = initData.m_CurrStateTime;

        if (!npcCha.InitObjAttr())
        {
            Destroy(npcCha.cachedGameObject);
            return;
        }

        if (!npcCha.InitChaRoleModel())
        {
            Destroy(npcCha.cachedGameObject);
            return;
        }

        if (!npcCha.InitVisualManager(npcCha.cachedGameObject))
        {
            Destroy(npcCha.cachedGameObject);
            return;
        }

        if (AddObj(npcCha.objID, npcCha))
        {
            npcCha.SetPositionPELRERA(initData.m_fX, initData.m_fZ);
            npcCha.SetChaRotation(new Vector3(0, initData.m_fDir * Mathf.Rad2Deg, 0), true, true);

            clientPathFinder.SetObjID((uint)initData.m_ObjID);
            npcCha.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);
            // Queued rather than loaded at once, so at most MaxLoadCountInOneTick of these loads
            // start per TickToInitEquipVisual call.
            AddInitEquipVisualQueue(npcCha, initData.m_EquipVisual, AsycCreateNPCModelFinish, npcCha.cachedGameObject, initData);

            ClientCha_NPC clientNPC = npcCha.GetComponent<ClientCha_NPC>();
            if (clientNPC == null)
            {
                clientNPC = npcCha.gameObject.AddComponent<ClientCha_NPC>();
            }
            else
            {
                // A ClientCha_NPC left on a cached NPC is torn down through OnDestroy before
                // InitClientCha_NPC sets it up again.
                clientNPC.OnDestroy(); // reinit
            }

            clientNPC.InitClientCha_NPC();

            // add RTS AIEntity
            if (SceneMng.GetInstance().bLocalCopyScn)
            {
                // aiEntity对象无法继承，只能不删除销毁
                AIToolkit.AIEntity aiEntity = npcCha.cachedGameObject.GetComponent<AIToolkit.AIEntity>();
                if (aiEntity != null)
                {
                    Destroy(aiEntity);
                    npcCha.aiEntity = null;
                }
                npcCha.aiEntity = npcCha.cachedGameObject.AddComponent<AIToolkit.AIEntity>();
                AIToolkit.AIEnityManager.instance.AddEntity(npcCha.aiEntity);
                npcCha.aiEntity.Init(true);
            }
            //------ add RTS AIEntity            

            npcCha.TriggerSpeech(SpeechBubbleManager.SpeechEvent.SPEECHEVENT_BORN);
        }
        else
        {
            Destroy(npcCha.cachedGameObject);
            return;
        }
    }

    /// <summary>
    /// NPC counterpart of the main player callback; param2 is not required here, and the shadow
    /// flag comes from the character's bCanNoUseShadow.
    /// </summary>
    void AsycCreateNPCModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager == null)
        {
            return;
        }

        if (param1 == null)
        {
            return;
        }

        GameObject npcModel = (GameObject)param1;
        ClientCha npcScript = npcModel.GetComponent<ClientCha>();

        if (npcScript != null)
        {
            npcScript.InitVisualComponents();
            npcScript.InitMaterialEffectController(npcScript.bCanNoUseShadow);
            npcScript.InitStateManager(npcScript.stateBeforeInit, npcScript.stateTimeBeforeInit);
            npcScript.SetModelState(ModelObjPELRERA.ModelState.LoadedAndShowed);
            npcScript.OnModelLoaded();
        }
    }

    //由s2cmanager调用
    public void CreateOtherPlayer(Obj_Init_Data initData)
    {
        if (initData == null)
        {
            DebugLogger.LogError("CreateOtherPlayer Obj_Init_Data data is null");
            return;
        }

        // A duplicate ID is refused with an error rather than replacing the existing character.
        if (allClientChaIdInScene.ContainsKey(initData.m_ObjID))
        {
            DebugLogger.LogError("create  other player failed because client already has another player {0}", initData.m_ObjID);
            return;
        }

        if (OtherPlayerObjPrefab == null)
        {
            OtherPlayerObjPrefab = ResourceManager.LoadResource("Prefab/Model/OtherPlayerRoot") as GameObject;
        }

        if (ClientChaRoot == null)
        {
            DebugLogger.LogError("CreateOtherPlayer ClientChaRoot is null");
        }

        // Instantiate with a parent puts the clone under ClientChaRoot directly;
        // AddPlayerToRootNode is not used on this path.
        GameObject clientCha = (GameObject)GameObject.Instantiate(OtherPlayerObjPrefab, ClientChaRoot);
        if (null != clientCha)
        {
            clientCha.name = initData.m_ObjID.ToString();
            ClientCha otherPlayerCha = clientCha.GetComponent<ClientCha>();
            if (otherPlayerCha == null)
            {    
                otherPlayerCha = clientCha.AddComponent<ClientCha>();   
            }

            if (otherPlayerCha.clientChaType != GlobalDefine.ClientChaType.ClientCha_OtherPlayer)
            {
                DebugLogger.LogError("CreateOtherPlayer otherPlayerCha ClientChaType is wrong:" + otherPlayerCha.clientChaType);
                otherPlayerCha.clientChaType = GlobalDefine.ClientChaType.ClientCha_OtherPlayer;
            }

            PathFinder clientPathFinder = otherPlayerCha.PathFinderIns;

            //基本属性赋值
            otherPlayerCha.objID = initData.m_ObjID;
            otherPlayerCha.SetcharID(initData.m_CharID);
            otherPlayerCha.objAttrID = initData.m_RoleAttrID;
            otherPlayerCha.chaProfession = initData.m_nProfession;
            otherPlayerCha.chaSex = initData.m_nSex;

            otherPlayerCha.bMainPlayer = false;
            otherPlayerCha.bPlayer = true;

            otherPlayerCha.objModelID = initData.m_RoleModelID;
            otherPlayerCha.stateBeforeInit = initData.m_CurrState;
            otherPlayerCha.stateTimeBeforeInit = initData.m_CurrStateTime;

            if (!otherPlayerCha.InitObjAttr())
            {
                DebugLogger.LogError(string.Format("create other player initobjAttr is error attrid is {0}", initData.m_RoleAttrID));
                Destroy(clientCha);
                return;
            }

            if (!otherPlayerCha.InitChaRoleModel())
            {
                DebugLogger.LogError(string.Format("create other player InitChaRoleModel is error modelId is {0}", initData.m_RoleModelID));
                Destroy(clientCha);
                return;
            }

            if (!otherPlayerCha.InitVisualManager(clientCha))
            {
                DebugLogger.LogError("create other player otherPlayerCha.InitVisualManager is error ");
                Destroy(clientCha);
                return;
            }

            otherPlayerCha.InitMountManager();

            if (AddObj(otherPlayerCha.objID, otherPlayerCha))
            {
                // CreateOtherPlayer is the only method here that adds to allPlayerChaIdInScene,
                // which GetAllPlayerCount counts; ClearPlayerData, RemoveChaInternal and
                // RemoveAllObj take entries out.
                allPlayerChaIdInScene[otherPlayerCha.objID] = otherPlayerCha;
                otherPlayerCha.SetPositionPELRERA(initData.m_fX, initData.m_fZ);
                otherPlayerCha.SetChaRotation(new Vector3(0, initData.m_fDir * Mathf.Rad2Deg, 0), true, true);
                clientPathFinder.SetObjID((ushort)initData.m_ObjID);


                // Other players are registered without a model: the state stays NotLoad and the
                // equipment visuals wait in ObjCreateInitMap until LoadChaModel queues the load.
                otherPlayerCha.SetModelState(ModelObjPELRERA.ModelState.NotLoad);

                // The clone keeps the stored array independent of initData. Dictionary.Add throws
                // if the ID already has an entry; entries leave through LoadChaModel,
                // ClearPlayerData and RemoveAllObj.
                ObjCreateInitMap.Add(initData.m_ObjID, (int[])initData.m_EquipVisual.Clone());

                otherPlayerCha.CreateHeadInfo();
                otherPlayerCha.CheckVisible();
            }
            else
            {
                Destroy(clientCha);
                return;
            }
        }
    }

    /// <summary>
    /// Queued by LoadChaModel; sets up visuals, materials with the flag false and the saved state,
    /// then calls OnModelLoaded, leaving the model state as it is.
    /// </summary>
    void AsycCreateOtherPlayerModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager == null)
        {
            return;
        }

        if (param1 == null)
        {
            return;
        }

        GameObject otherPlayer = (GameObject)param1;

        ClientCha otherPlayerCha = otherPlayer.GetComponent<ClientCha>();

        if (otherPlayerCha != null)
        {
            otherPlayerCha.InitVisualComponents();
            otherPlayerCha.InitMaterialEffectController(false);
            otherPlayerCha.InitStateManager(otherPlayerCha.stateBeforeInit, otherPlayerCha.stateTimeBeforeInit);
            otherPlayerCha.OnModelLoaded();
        }
    }

    /// <summary>
    /// Finishes a collect object's model: the material effect controller is initialised with true,
    /// then the model is marked loaded and shown.
    /// </summary>
    void AsycCreateCollectObjModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager == null)
        {
            return;
        }

        if (param1 == null)
        {
            return;
        }

        GameObject collectObj = (GameObject)param1;

        ClientCollectObj collectObjScript = collectObj.GetComponent<ClientCollectObj>();

        if (collectObjScript != null)
        {
            collectObjScript.InitMaterialEffectController(true);
        }

        collectObjScript.SetModelState(ModelObjPELRERA.ModelState.LoadedAndShowed);
        collectObjScript.OnModelLoaded();
    }

    /// <summary>
    /// Builds a collect object much like CreateItem, but parented with the character root helper
    /// and rotated through its transform rather than SetChaRotation. Its load starts with a new
    /// zero-filled equipment array of 13 entries. Once registered, Lua is told through
    /// ClientCollectObjManager.AddCollecrObj with the ID, attribute ID and object.
    /// </summary>
    public void CreateCollectObj(Collect_Init_Data initData)
    {
        if (initData == null)
        {
            return;
        }

        if (CollectItemObjPrefab == null)
        {
            CollectItemObjPrefab = ResourceManager.LoadResource("Prefab/Model/CollectItemRoot") as GameObject;
        }

        GameObject collectObjRoot = (GameObject)GameObject.Instantiate(CollectItemObjPrefab);
        collectObjRoot.name = initData.m_ObjID.ToString();

        if (null != collectObjRoot)
        {
            AddPlayerToRootNode(collectObjRoot);
            ClientCollectObj collectObj = collectObjRoot.GetComponent<ClientCollectObj>();
            if (!collectObj)
            {
                collectObj = collectObjRoot.AddComponent<ClientCollectObj>();
            }

            if (collectObj != null)
            {
                collectObj.objID = initData.m_ObjID;
                collectObj.objAttrID = initData.m_AttrID;

                if (!collectObj.InitObjAttr())
                {
                    Destroy(collectObjRoot);
                    return;
                }

                if (!collectObj.InitCollectObjModel())
                {
                    Destroy(collectObjRoot);
                    return;
                }

                if (!collectObj.InitVisualManager(collectObjRoot))
                {
                    Destroy(collectObjRoot);
                    return;
                }

                if (AddObj(collectObj.objID, collectObj))
                {
                    collectObj.SetPositionPELRERA(initData.m_fX, initData.m_fZ);
                    collectObj.transform.rotation = (Quaternion.Euler(new Vector3(0, initData.m_fDir * Mathf.Rad2Deg, 0)));
                    collectObj.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);
                    collectObj.SetEquipVisual(new int[13], AsycCreateCollectObjModelFinish, collectObjRoot);
                    if (LuaManager.GetInstance())
                    {
                        LuaManager.GetInstance().CallFunction("ClientCollectObjManager.AddCollecrObj",
                            collectObj.objID, collectObj.objAttrID, collectObj);
                    }
                }
                else
                {
                    Destroy(collectObjRoot);
                    return;
                }
            }
        }
    }
            
    /// <summary>
    /// Builds a cut-scene actor with attributes and registers it in the character map, so it holds
    /// a private-ID bit when actorID falls in that range and is taken out by RemoveAllObj. The
    /// equipment load is queued, fashion colours are applied, and up to two buffs are added when
    /// their IDs are positive. Returns null when roleModelID is -1 or an init step fails.
    /// </summary>
    public GameObject CreateMainPlayerActorObj(int[] equipVisual, int profesion, int roleModelID, int roleAttrID = 0, int actorID = 0, uint fashionHairColor = 0, uint fashionEquipColor = 0, int _nLingYunBuffID = 0, int _nFaXiangBuffID = 0)
    {
        if (roleModelID == -1)
        {
            return null;
        }

        if (ActorObjPrefab == null)
        {
            ActorObjPrefab = ResourceManager.LoadResource("Prefab/Model/ActorObjRoot") as GameObject;
        }

        GameObject clientCha = (GameObject)GameObject.Instantiate(ActorObjPrefab);
        clientCha.name = "Actor_" + actorID.ToString();

        if (null != clientCha)
        {
            AddActorToRootNode(clientCha);
            ActorObj actorObj = clientCha.GetComponent<ActorObj>();
            if (!actorObj)
            {
                actorObj = clientCha.AddComponent<ActorObj>();
            }

            if (actorObj.clientChaType != GlobalDefine.ClientChaType.ClientCha_CutScene_Actor)
            {
                DebugLogger.LogError("CreateMainPlayerActorObj PlayerRoot ClientChaType is wrong:" + actorObj.clientChaType);
                actorObj.clientChaType = GlobalDefine.ClientChaType.ClientCha_CutScene_Actor;
            }

            if (actorObj != null)
            {
                actorObj.objID = actorID;
                actorObj.objAttrID = roleAttrID;
                actorObj.chaProfession = profesion;
                actorObj.objModelID = roleModelID;

                if (!actorObj.InitObjAttr())
                {
                    Destroy(clientCha);
                    return null;
                }

                if (!actorObj.InitChaRoleModel())
                {
                    Destroy(clientCha);
                    return null;
                }

                if (!actorObj.InitVisualManager(clientCha))
                {
                    Destroy(clientCha);
                    return null;
                }

                if (AddObj(actorID, actorObj))
                {
                    PathFinder clientPathFinder = actorObj.PathFinderIns;
                    clientPathFinder.SetObjID((uint)actorID);
                }

                actorObj.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);
                // Queued like NPC loads; AsycActorRoleModelFinish then starts the actor idle and
                // moves it to the DramaActor layer.
                AddInitEquipVisualQueue(actorObj, equipVisual, AsycActorRoleModelFinish, clientCha);

                // 铸魂水晶（发色、体色调整）
                actorObj.SetFashionHairColor(fashionHairColor);
                actorObj.SetFashionEquipColor(fashionEquipColor);

                //灵韵状态
                if (_nLingYunBuffID > 0)
                {
                    Buff buff = BuffFactory.CreateBuff(_nLingYunBuffID, actorObj);
                    actorObj.buffManager.AddBuff(buff);
                }

                //法相状态
                if (_nFaXiangBuffID > 0)
                {
                    Buff buff = BuffFactory.CreateBuff(_nFaXiangBuffID, actorObj);
                    actorObj.buffManager.AddBuff(buff);
                }
            }

            return clientCha;
        }

        return null;
    }

    /// <summary>
    /// Finishes an actor model: shown state, visuals, materials, idle state with time 0, then
    /// NGUITools.SetLayer moves the actor and its children to the DramaActor layer.
    /// </summary>
    void AsycActorRoleModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (param1 == null)
        {
            return;
        }

        ActorObj actorObj = ((GameObject)param1).GetComponent<ActorObj>();
        if (actorObj != null)
        {
            actorObj.SetModelState(ModelObjPELRERA.ModelState.LoadedAndShowed);
            actorObj.InitVisualComponents();
            actorObj.InitMaterialEffectController(actorObj.bCanNoUseShadow);
            actorObj.InitStateManager(GlobalDefine.RoleState.STATE_IDLE, 0);

            NGUITools.SetLayer(actorObj.gameObject, LayerMask.NameToLayer("DramaActor"));

            actorObj.OnModelLoaded();
        }
    }

    /// <summary>
    /// Registers the actor built by InternalCreateActorObjModel in the character map;
    /// CreatePreLoadActorObjModel returns the same kind of actor without registering it.
    /// </summary>
    public GameObject CreateAcotrObjModel(int[] equipVisual, int profesion, int roleModelID, int actorID)
    {
        GameObject clientCha = InternalCreateActorObjModel(equipVisual, profesion, roleModelID, actorID);
        if (clientCha != null)
        {
            AddObj(actorID, clientCha.GetComponent<ActorObj>());
        }

        return clientCha;
    }

    public GameObject CreatePreLoadActorObjModel(int[] equipVisual, int profesion, int roleModelID, int actorID)
    {
        return InternalCreateActorObjModel(equipVisual, profesion, roleModelID, actorID);
    }

    /// <summary>
    /// Actor builder without attributes: InitObjAttr is skipped, no attribute ID is set and the
    /// equipment load starts directly with SetEquipVisual instead of the queue. Returns null for
    /// roleModelID -1 or a failed init step.
    /// </summary>
    GameObject InternalCreateActorObjModel(int[] equipVisual, int profesion, int roleModelID, int actorID)
    {
        if (roleModelID == -1)
        {
            return null;
        }

        if (ActorObjPrefab == null)
        {
            ActorObjPrefab = ResourceManager.LoadResource("Prefab/Model/ActorObjRoot") as GameObject;
        }

        GameObject clientCha = (GameObject)GameObject.Instantiate(ActorObjPrefab);
        clientCha.name = "Actor_" + actorID.ToString();

        if (null != clientCha)
        {
            AddActorToRootNode(clientCha);
            ActorObj actorObj = clientCha.GetComponent<ActorObj>();
            if (!actorObj)
            {
                actorObj = clientCha.AddComponent<ActorObj>();
            }

            if (actorObj.clientChaType != GlobalDefine.ClientChaType.ClientCha_CutScene_Actor)
            {
                DebugLogger.LogError("InternalCreateActorObjModel clientActorObj ClientChaType is wrong:" + actorObj.clientChaType);
                actorObj.clientChaType = GlobalDefine.ClientChaType.ClientCha_CutScene_Actor;
            }

            if (actorObj != null)
            {
                actorObj.objID = actorID;
                actorObj.chaProfession = profesion;
                actorObj.objModelID = roleModelID;

                if (!actorObj.InitChaRoleModel())
                {
                    Destroy(clientCha);
                    return null;
                }

                if (!actorObj.InitVisualManager(clientCha))
                {
                    Destroy(clientCha);
                    return null;
                }

                PathFinder clientPathFinder = actorObj.PathFinderIns;
                clientPathFinder.SetObjID((uint)actorID);
                actorObj.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);
                actorObj.SetEquipVisual(equipVisual, AsycActorRoleModelFinish, clientCha);
            }

            return clientCha;
        }

        return null;
    }

    /// <summary>
    /// Same steps as InternalCreateActorObjModel, but parented under SceneNpcRoot, queued through
    /// AddInitEquipVisualQueue and finished by CreateSceneNPCModelFinish; the actor is not
    /// registered in any map.
    /// </summary>
    public GameObject CreateSceneNPCModel(int[] equipVisual, int profesion, int roleModelID, int actorID)
    {
        if (roleModelID == -1)
        {
            return null;
        }

        if (ActorObjPrefab == null)
        {
            ActorObjPrefab = ResourceManager.LoadResource("Prefab/Model/ActorObjRoot") as GameObject;
        }

        GameObject clientCha = (GameObject)GameObject.Instantiate(ActorObjPrefab);
        clientCha.name = "Actor_" + actorID.ToString();

        if (null != clientCha)
        {
            AddSceneNpcToRootNode(clientCha);
            ActorObj actorObj = clientCha.GetComponent<ActorObj>();
            if (!actorObj)
            {
                actorObj = clientCha.AddComponent<ActorObj>();
            }

            if (actorObj.clientChaType != GlobalDefine.ClientChaType.ClientCha_CutScene_Actor)
            {
                DebugLogger.LogError("CreateSceneNPCModel PlayerRoot ClientChaType is wrong:" + actorObj.clientChaType);
                actorObj.clientChaType = GlobalDefine.ClientChaType.ClientCha_CutScene_Actor;
            }

            if (actorObj != null)
            {
                actorObj.objID = actorID;
                actorObj.chaProfession = profesion;
                actorObj.objModelID = roleModelID;

                if (!actorObj.InitChaRoleModel())
                {
                    Destroy(clientCha);
                    return null;
                }

                if (!actorObj.InitVisualManager(clientCha))
                {
                    Destroy(clientCha);
                    return null;
                }

                PathFinder clientPathFinder = actorObj.PathFinderIns;
                clientPathFinder.SetObjID((uint)actorID);
                actorObj.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);

                AddInitEquipVisualQueue(actorObj, equipVisual, CreateSceneNPCModelFinish, clientCha);
            }
            return clientCha;
        }

        return null;
    }

    /// <summary>
    /// Same as AsycActorRoleModelFinish except that the layer is left unchanged.
    /// </summary>
    void CreateSceneNPCModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (param1 == null)
        {
            return;
        }

        ActorObj actorObj = ((GameObject)param1).GetComponent<ActorObj>();
        if (actorObj != null)
        {
            actorObj.SetModelState(ModelObjPELRERA.ModelState.LoadedAndShowed);
            actorObj.InitVisualComponents();
            actorObj.InitMaterialEffectController(actorObj.bCanNoUseShadow);
            actorObj.InitStateManager(GlobalDefine.RoleState.STATE_IDLE, 0);
            actorObj.OnModelLoaded();
        }
    }


    //only for fake model
    public GameObject CreatePlayer(int[] equipVisual, int profesion, int roleModelID, int roleAttrID, string objName)
    {
        // Fake models are not registered in any map and get no scene ID; the caller owns the
        // returned object. On a failed init step the clone is destroyed and null returned, and the
        // finish callback parents it under UIRoot if it still has no parent.
        GameObject clientCha = ResourceManager.InstantiateResource("Prefab/Model/FakeModelRoot", objName) as GameObject;

        if (null != clientCha)
        {
            FakeModelObj fakeModelObj = clientCha.GetComponent<FakeModelObj>();
            if (!fakeModelObj)
            {
                fakeModelObj = clientCha.AddComponent<FakeModelObj>();
            }

            if (fakeModelObj)
            {
                fakeModelObj.objAttrID = roleAttrID;
                fakeModelObj.objProfession = profesion;
                fakeModelObj.objModelID = roleModelID;

                fakeModelObj.InitFakeRoleAttr();

                if (!fakeModelObj.InitFakeRoleModel())
                {
                    Destroy(clientCha);
                    return null;
                }

                if (!fakeModelObj.InitVisualManager(fakeModelObj.objProfession, fakeModelObj.objModelID))
                {
                    Destroy(clientCha);
                    return null;
                }

                fakeModelObj.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);
                fakeModelObj.SetEquipVisual(equipVisual, AsycCreatePlayerFinish, clientCha);
            }
        }

        return clientCha;
    }

    /// <summary>
    /// Finishes a preview from CreatePlayer: a parentless model goes under the active scene's
    /// UIRoot, it is turned 180 degrees about y, and it and its children move to ArenaLayer.
    /// </summary>
    void AsycCreatePlayerFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager != null && param1 != null)
        {
            FakeModelObj playerScript = ((GameObject)param1).GetComponent<FakeModelObj>();

            if (playerScript != null)
            {
                playerScript.SetModelState(ModelObjPELRERA.ModelState.LoadedAndShowed);
                playerScript.InitVisualComponents();
                playerScript.InitMaterialEffectController(true);
                if (playerScript.transform.parent == null)
                {
                    GameObject goMediaParent = GameManager.gameManager.ActiveScene.UIRoot;
                    if (goMediaParent != null)
                    {
                        playerScript.transform.parent = goMediaParent.transform;
                    }
                }

                playerScript.transform.eulerAngles = new Vector3(0, 180, 0);
                int arenaLayer = LayerMask.NameToLayer("ArenaLayer");
                GlobalFunction.SetMeAndChildLayer(playerScript.transform, arenaLayer);               

                playerScript.OnModelLoaded();
            }
        }
    }

    //only for fake model
    public GameObject CreateFakeModel(int[] equipVisual, int profesion, int roleModelID, int roleAttrID, string objName)
    {
        // Same steps as CreatePlayer; only the finish callback differs, adjusting the position by
        // model ID and setting the scale to 320 on each axis.
        GameObject clientCha = ResourceManager.InstantiateResource("Prefab/Model/FakeModelRoot", objName) as GameObject;

        if (null != clientCha)
        {
            FakeModelObj fakeModelObj = clientCha.GetComponent<FakeModelObj>();
            if (!fakeModelObj)
            {
                fakeModelObj = clientCha.AddComponent<FakeModelObj>();
            }

            if (fakeModelObj)
            {
                fakeModelObj.objAttrID = roleAttrID;
                fakeModelObj.objProfession = profesion;
                fakeModelObj.objModelID = roleModelID;

                fakeModelObj.InitFakeRoleAttr();

                if (!fakeModelObj.InitFakeRoleModel())
                {
                    Destroy(clientCha);
                    return null;
                }

                if (!fakeModelObj.InitVisualManager(fakeModelObj.objProfession, fakeModelObj.objModelID))
                {
                    Destroy(clientCha);
                    return null;
                }

                fakeModelObj.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);
                fakeModelObj.SetEquipVisual(equipVisual, AsycCreateFakeModelFinish, clientCha);
            }
        }

        return clientCha;
    }

    void AsycCreateFakeModelFinish(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager != null && param1 != null)
        {
            FakeModelObj playerScript = ((GameObject)param1).GetComponent<FakeModelObj>();

            if (playerScript != null)
            {
                playerScript.SetModelState(ModelObjPELRERA.ModelState.LoadedAndShowed);
                playerScript.InitVisualComponents();
                playerScript.InitMaterialEffectController(true);
                if (playerScript.transform.parent == null)
                {
                    GameObject goMediaParent = GameManager.gameManager.ActiveScene.UIRoot;
                    if (goMediaParent != null)
                    {
                        playerScript.transform.parent = goMediaParent.transform;
                    }
                }

                playerScript.AdjustModelPos(playerScript.objModelID);
                playerScript.transform.eulerAngles = new Vector3(0, 180, 0);
                playerScript.transform.localScale = new Vector3(320, 320, 320);
                playerScript.OnModelLoaded();
            }
        }
    }

    //only for fake model
    public GameObject CreateFakeModelRT(int[] equipVisual, int profesion, int roleModelID, int roleAttrID, string objName)
    {
        // Unlike the other fake model builders it first takes a fake object ID from FakeModelObj,
        // destroying the clone and returning null when none is free, and uses that ID to position
        // the model under ClientFakeModelRoot.
        GameObject clientCha = ResourceManager.InstantiateResource("Prefab/Model/FakeModelRoot", objName) as GameObject;

        if (null != clientCha)
        {
            FakeModelObj fakeModelObj = clientCha.GetComponent<FakeModelObj>();
            if (!fakeModelObj)
            {
                fakeModelObj = clientCha.AddComponent<FakeModelObj>();
            }

            if (fakeModelObj)
            {
                if (!FakeModelObj.IsHasFreeFakeObjID())
                {
                    Destroy(clientCha);
                    return null;
                }

                int fakeObjID = FakeModelObj.AllocFakeObjID();
                fakeModelObj.SetFakeObjID(fakeObjID);
                AddFakeObjToRootNode(clientCha);
                fakeModelObj.objAttrID = roleAttrID;
                fakeModelObj.objProfession = profesion;
                fakeModelObj.objModelID = roleModelID;

                fakeModelObj.InitFakeRoleAttr();

                if (!fakeModelObj.InitFakeRoleModel())
                {
                    Destroy(clientCha);
                    return null;
                }

                if (!fakeModelObj.InitVisualManager(fakeModelObj.objProfession, fakeModelObj.objModelID))
                {
                    Destroy(clientCha);
                    return null;
                }

                fakeModelObj.SetModelState(ModelObjPELRERA.ModelState.LoadingAndToShow);
                fakeModelObj.SetEquipVisual(equipVisual, AsycCreateFakeModelFinishRT, clientCha);
            }
            else
            {
                Destroy(clientCha);
                return null;
            }
        }

        return clientCha;
    }

    /// <summary>
    /// Finish for CreateFakeModelRT: no reparenting, rotation or scaling, and the material effect
    /// flag is false.
    /// </summary>
    void AsycCreateFakeModelFinishRT(ModelVisualManager manager, object param1, object param2, object param3 = null)
    {
        if (manager != null && param1 != null)
        {
            FakeModelObj playerScript = ((GameObject)param1).GetComponent<FakeModelObj>();

            if (playerScript != null)
            {
                playerScript.SetModelState(ModelObjPELRERA.ModelState.LoadedAndShowed);

                playerScript.InitVisualComponents();
                playerScript.InitMaterialEffectController(false);
                playerScript.OnModelLoaded();
            }
        }
    }

    #endregion

    #region Control
    public int GetAllPlayerCount()
    {
        // Counts allPlayerChaIdInScene through the singleton Instance; the main player path never
        // adds to that map, so it is not counted.
        return Instance.allPlayerChaIdInScene.Count;
    }

    /// <summary>
    /// Starts the deferred model load of a player built by CreateOtherPlayer: takes its equipment
    /// array out of ObjCreateInitMap, queues the load with AsycCreateOtherPlayerModelFinish and
    /// registers engine effects. The ID must have an entry, since the dictionary indexer throws
    /// KeyNotFoundException otherwise. Returns true whenever it returns.
    /// </summary>
    public bool LoadChaModel(ClientCha cha)
    {
        if (cha == null)
        {
            DebugLogger.LogError("Load Cha Model cha obj is null");
        }

        int[] initEquipVisual = ObjCreateInitMap[cha.objID];
        if (initEquipVisual == null)
        {
            DebugLogger.LogError("LoadChaModel error equipArgs is null");
        }
        ObjCreateInitMap.Remove(cha.objID);

        Instance.AddInitEquipVisualQueue(cha, initEquipVisual, Instance.AsycCreateOtherPlayerModelFinish, cha.gameObject);

        EngineEffectsInterface.RegisterChaToVegetationCollision(cha.cachedTransform, cha.IsMainPlayer());
        EngineEffectsInterface.RegisterChaToWaterArea(cha.cachedTransform);

        return true;
    }

    #endregion

    #region Cache MainPlayer

    /// <summary>
    /// Parks the main player for reuse across a scene change. It is unregistered like a removed
    /// player, reparented under the GameManager object and has its PlayerControl disabled and
    /// reset. The object is then deactivated and the client's character reference cleared.
    /// PlayerCha becomes null, so RemoveAllObj leaves it alone. Does nothing without a main player
    /// or when its type is not main player.
    /// </summary>
    public void CacheMainPlayer()
    {
        if (PlayerCha == null)
        {
            return;
        }

        if (PlayerCha.clientChaType != GlobalDefine.ClientChaType.ClientCha_MainPlayer)
        {
            Debug.LogError(GCGame.Utils.Text.Format("CacheMainPlayer clientChaType error {0}", PlayerCha.clientChaType));
            return;
        }

        // ClearPlayerData takes it out of the maps and effect registrations but does not destroy
        // it.
        ClearPlayerData(PlayerCha, 0);
        
        ChangeClientChaParent(PlayerCha);
        DeleteAttachedObjs(PlayerCha);

        _MainPlayerControl = PlayerCha.cachedGameObject.GetComponent<PlayerControl>();
        if (_MainPlayerControl != null)
        {
            _MainPlayerControl.enabled = false;
            _MainPlayerControl.ClearState();
            _MainPlayerControl.bIsInUse = false;
        }


        PlayerCha.OnCache();
        PlayerCha.cachedGameObject.SetActive(false);
        PlayerCha.bIsInUse = false;

        ClientCI.GetClientCI().SetClientChaNull();

        _MainPlayerTemp = PlayerCha;
        PlayerCha = null;        
    }

    /// <summary>
    ///  use cached main player
    /// </summary>
    /// <param name="initData"></param>
    /// <returns></returns>
    public bool ReUseMainPlayer(Obj_Init_Data initData)
    {
        // Revives the object parked by CacheMainPlayer: reparented, cleared, Awake called by hand,
        // activated, reinitialised from initData, then Start called by hand. Returns false with no
        // side effects when nothing is parked; afterwards both cached fields are null, so each
        // parked player is reused at most once.
        ClientCha tempPlayerCha = _MainPlayerTemp;
        if (tempPlayerCha == null)
        {
            return false;
        }

        AddPlayerToRootNode(tempPlayerCha.cachedGameObject);

        tempPlayerCha.bIsInUse = true;
        tempPlayerCha.ClearDataForReuse();
        tempPlayerCha.Awake();
        tempPlayerCha.cachedGameObject.SetActive(true);
        CreateMainPlayerInternal_InitProperty(tempPlayerCha, initData);
        tempPlayerCha.Start();

        // Falls back to reading PlayerControl from the object when CacheMainPlayer stored none.
        if (_MainPlayerControl == null)
        {
            _MainPlayerControl = tempPlayerCha.cachedGameObject.GetComponent<PlayerControl>();
        }

        if (_MainPlayerControl != null)
        {
            _MainPlayerControl.enabled = true;
            _MainPlayerControl.ReUsePlayerControl();

            _MainPlayerControl.bIsInUse = true;
        }       

        _MainPlayerTemp = null;
        _MainPlayerControl = null;

        return true;
    }

    #endregion

    #region DeleteAttachedObjs ChangeClientChaParent

    public void DeleteAttachedObjs(ClientCha clientCha)
    {   
    }

    /// <summary>
    /// Moves the character under the GameManager object's transform; null input is ignored.
    /// </summary>
    public void ChangeClientChaParent(ClientCha clientCha)
    {
        if (clientCha == null)
        {
            return;
        }
        clientCha.cachedTransform.parent = GameManager.gameManager.gameObject.transform;
    }
    #endregion

    #region MyRegion

    /// <summary>
    /// NPC caching is on unless the engine reports a low memory level; the level is read on first
    /// access only, so later changes are not seen.
    /// </summary>
    public bool useCache
    {
        get
        {
            // disable in low memory
            if (!_useCache.HasValue)
            {
                _useCache = EngineEffectsInterface.GetMemoryLevel() != MemoryLevel.Low;
            }

            return _useCache.Value;
        }
    }

    /// <summary>
    /// NPC cache: attribute ID to a list of inactive NPCs used as a stack, GetOneCachedNpc taking
    /// the last one added.
    /// </summary>
    public Dictionary<int, List<ClientCha>> allCachedNpcList = new Dictionary<int, List<ClientCha>>();

    /// <summary>
    /// Per-attribute limit checked in AddOneNpc: adding is refused once a list holds more than
    /// maxCacheNum, so a list can reach maxCacheNum + 1 entries, 6 with the default 5.
    /// </summary>
    public int maxCacheNum = 5;

    /// <summary>
    /// Number of attribute IDs above which AddOneNpc first evicts the older half of the cache.
    /// </summary>
    public int maxCacheType = 8;

    /// <summary>
    /// Attribute IDs in insertion order with the newest at index 0; FullToDeleteHalf evicts from
    /// the end, where the oldest types sit.
    /// </summary>
    public List<int> AddQueueSortByTime = new List<int>();

    /// <summary>
    /// Pops the most recently cached NPC for attrId and fully reinitialises it: clear, activate,
    /// Awake, CreateNPCPelrera_InitProperty, Start. An empty list is removed together with its
    /// order entry. Returns null when caching is off or nothing is cached for the ID.
    /// </summary>
    public ClientCha GetOneCachedNpc(int attrId, Obj_Init_Data initData)
    {
        if (useCache && allCachedNpcList.ContainsKey(attrId))
        {
            int listCount = allCachedNpcList[attrId].Count;
            if (listCount > 0)
            {
                var result = allCachedNpcList[attrId][listCount - 1];
                allCachedNpcList[attrId].RemoveAt(listCount - 1);

                result.ClearDataForReuse();
                result.bIsInUse = true;
                result.cachedGameObject.SetActive(true);

                result.Awake();
                CreateNPCPelrera_InitProperty(result, initData);
                result.Start();

                return result;
            }
            else
            {
                allCachedNpcList.Remove(attrId);
                AddQueueSortByTime.Remove(attrId);
            }
        }

        return null;
    }

    /// <summary>
    /// Parks an NPC for reuse, refusing those with a profession other than 0 or a full list. When
    /// more than maxCacheType types exist, the older half is evicted first. Ragdoll and animation
    /// are reset, the object deactivated and OnDestroy called to free memory. Returns true when
    /// cached; the callers here destroy it otherwise.
    /// </summary>
    public bool AddOneNpc(int attrId, ClientCha clientCha)
    {
        if (clientCha.chaProfession != 0)
        {
            return false;
        }

        // With the default 8 a ninth type is still accepted; the next add after that evicts, and 9
        // types shrink to 4 before the new NPC is stored.
        if (allCachedNpcList.Count > maxCacheType)
        {
            FullToDeleteHalf();
        }

        if (allCachedNpcList.ContainsKey(attrId))
        {
            // A count of 5 passes (5 > 5 is false) and the list grows to 6; at 6 the NPC is
            // refused.
            if (allCachedNpcList[attrId].Count > maxCacheNum)
            {
                return false;
            }

            allCachedNpcList[attrId].Add(clientCha);
        }
        else
        {
            allCachedNpcList.Add(attrId, new List<ClientCha>());
            allCachedNpcList[attrId].Add(clientCha);
            // New types go to the front so the oldest ones end up at the back of
            // AddQueueSortByTime.
            AddQueueSortByTime.Insert(0, attrId);
        }

        if (clientCha.ragdollEnabler != null)
        {
            clientCha.ragdollEnabler.DeactiveRagdoll();
        }

        if (clientCha.animationController != null)
        {
            clientCha.animationController.ApplyAnimationReset();
        }



        clientCha.cachedGameObject.SetActive(false);
        clientCha.OnDestroy(); //do something for free memory
        clientCha.bIsInUse = false;

        return true;
    }

    /// <summary>
    /// Evicts from the back, index count - 1 down to count / 2, so each RemoveAt leaves the indices
    /// still to visit unchanged: with 9 types it removes indices 8 to 4, five types, keeping four.
    /// </summary>
    private void FullToDeleteHalf()
    {
        int count = AddQueueSortByTime.Count;
        int minIndex = count / 2;

        for (int i = count - 1; i >= minIndex; i--)
        {
            RemoveOneCacheByIndex(i);
        }
    }

    /// <summary>
    /// Destroys every NPC cached under the attribute ID at index and drops the type from both
    /// structures; the order entry is removed even when the dictionary had no list.
    /// </summary>
    void RemoveOneCacheByIndex(int index)
    {
        int attrId = AddQueueSortByTime[index];
        List<ClientCha> deleteObj = null;
        allCachedNpcList.TryGetValue(attrId, out deleteObj);
        if (deleteObj != null)
        {
            for (int i = 0; i < deleteObj.Count; i++)
            {
                if (!object.ReferenceEquals(deleteObj[i], null))
                {
                    deleteObj[i].bIsInUse = true;
                    Destroy(deleteObj[i].cachedGameObject);
                }
            }
            allCachedNpcList.Remove(attrId);
        }        
        AddQueueSortByTime.RemoveAt(index);
    }

    /// <summary>
    /// Destroys every cached NPC object and empties the cache and its order list; RemoveAllObj
    /// calls it.
    /// </summary>
    void ClearAllCachedNpc()
    {
        var enumerator = allCachedNpcList.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var list = enumerator.Current.Value;
            if (list != null)
            {
                foreach (var cha in list)
                {
                    // A cached character is out of use, so ClientCha's == makes it equal null: compare the reference.
                    if (!object.ReferenceEquals(cha, null) && cha.cachedGameObject != null)
                    {
                        Destroy(cha.cachedGameObject);
                    }
                }
            }
        }

        AddQueueSortByTime.Clear();
        allCachedNpcList.Clear();
    }
    #endregion
    #region assengLoad
    /// <summary>
    /// Pending equipment loads for one character: one queue entry gathers every callback requested
    /// for that character before it is handled.
    /// </summary>
    public class InitEquipVisualArgs
    {
        public class EquipArgs
        {
            /// <summary>
            /// Callback and its three arguments, kept exactly as passed to AddInitEquipVisualQueue
            /// and handed back to SetEquipVisual.
            /// </summary>
            public ModelVisualManager.LoadMainBoneFinish loadFinishCallBack;
            public object arg1;
            public object arg2;
            public object arg3;
            public EquipArgs(ModelVisualManager.LoadMainBoneFinish callBack, object arg1, object arg2, object arg3)
            {
                this.loadFinishCallBack = callBack;
                this.arg1 = arg1;
                this.arg2 = arg2;
                this.arg3 = arg3;
            }
        }

        public ClientCha targetCha;
        public List<EquipArgs> allEquipArgs = new List<EquipArgs>();
        public InitEquipVisualArgs()
        {
            
        }

        /// <summary>
        /// 能否继续下一个
        /// </summary>
        /// <returns></returns>
        public bool Handle()
        {
            // Runs one SetEquipVisual per stored callback, all using the character's current
            // chaEquipVisual set earlier through SetEquipVisualData. A missing or inactive
            // character returns false without loading, and the entry is still dequeued and
            // recycled, so that load is dropped.
            if (targetCha != null && targetCha.gameObject.activeSelf)
            {
                for (int i = 0; i < allEquipArgs.Count; i++)
                {
                    targetCha.SetEquipVisual(targetCha.chaEquipVisual, allEquipArgs[i].loadFinishCallBack, allEquipArgs[i].arg1, allEquipArgs[i].arg2, allEquipArgs[i].arg3);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets the entry before it goes back to UusedArgsObj.
        /// </summary>
        public void Clear()
        {
            targetCha = null;
            allEquipArgs.Clear();
        }

        public void AddOneEquipArg( ModelVisualManager.LoadMainBoneFinish callBack,  object arg1,  object arg2,  object arg3)
        {
            EquipArgs newEquiptArg = new EquipArgs(callBack, arg1, arg2, arg3);
            allEquipArgs.Add(newEquiptArg);
        }
    }

    /// <summary>
    /// FIFO of characters waiting for their equipment load; TickToInitEquipVisual drains it.
    /// </summary>
    private Queue<InitEquipVisualArgs> InitEquipVisulaQueue = new Queue<InitEquipVisualArgs>();
    /// <summary>
    /// Budget of handled entries per TickToInitEquipVisual call; entries whose character is
    /// inactive do not count against it.
    /// </summary>
    private int MaxLoadCountInOneTick = 2;    
    /// <summary>
    /// Pool of cleared InitEquipVisualArgs, capped at 10 by TickToInitEquipVisual, reused instead
    /// of allocating new entries.
    /// </summary>
    List<InitEquipVisualArgs> UusedArgsObj = new List<InitEquipVisualArgs>(10);

    /// <summary>
    /// Queues an equipment load. A character that already has an entry gets the callback appended
    /// and keeps its place in the queue; otherwise a pooled or new entry is enqueued at the back.
    /// The equipment data is replaced each time, so every callback of one entry loads the latest
    /// array. Finding the entry is a linear scan of the queue.
    /// </summary>
    public void AddInitEquipVisualQueue(ClientCha targetCha, int[] equipVisual, ModelVisualManager.LoadMainBoneFinish loadFinishCallBack = null,
        object arg1 = null, object arg2 = null, object arg3 = null)
    {
        if (targetCha == null)
        {
            return;
        }

        bool containTarget = false;
        InitEquipVisualArgs useArgs = null;

        foreach (var arg in InitEquipVisulaQueue)
        {
            if (arg.targetCha == targetCha)
            {
                useArgs = arg;
                containTarget = true;
                break;
            }
        }

        if (!containTarget)
        {
            int count = UusedArgsObj.Count;
            if (count > 0)
            {
                useArgs = UusedArgsObj[count - 1];
                UusedArgsObj.RemoveAt(count - 1);
            }
            else
            {
                useArgs = new InitEquipVisualArgs();
            }
        }

        // Stored on the character now; Handle reads it back later through chaEquipVisual.
        targetCha.SetEquipVisualData(equipVisual);
        useArgs.targetCha = targetCha;
        useArgs.AddOneEquipArg(loadFinishCallBack, arg1, arg2, arg3);

        if (!containTarget)
        {
            InitEquipVisulaQueue.Enqueue(useArgs);
        }
    }

    /// <summary>
    /// Dequeues entries until two have been handled or the queue is empty: with one active and
    /// three inactive characters queued, all four are dequeued in one call.
    /// </summary>
    public void TickToInitEquipVisual()
    {        
        int handleCount = 0;
        while (InitEquipVisulaQueue.Count > 0 && handleCount < MaxLoadCountInOneTick)
        {            
            InitEquipVisualArgs obj = InitEquipVisulaQueue.Dequeue();
            if (obj != null)
            {
                var IsHandle = obj.Handle();
                if (IsHandle)
                {
                    handleCount++;
                }
            }

            // Entries beyond a pool of 10 are left to the garbage collector; pooled ones are
            // cleared first so they hold no character.
            if (UusedArgsObj.Count < 10)
            {
                obj.Clear(); 
                UusedArgsObj.Add(obj);
            }
            
        }
    }
    #endregion
}
