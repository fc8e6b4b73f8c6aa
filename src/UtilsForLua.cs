/*
 * Static helpers wrap engine, UI, file, scene, sound, preference and encoding operations behind
 * plain parameters such as ints, strings and arrays. Most methods look up a singleton or manager,
 * check it for null and forward the call. When something is missing they return a neutral value
 * such as 0, -1, false, null or an empty string. State lives in engine singletons and PlayerPrefs;
 * the class's own static fields include an RSA key in XML form read by EncryptByRSA and a
 * local-time epoch. Some methods work as pairs: PlaySoundEffect returns the id StopSoundEffect
 * takes, and IsNeedShowOffLineRedPoint compares against the day stamp ChangeTodayOffLineKey
 * writes.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using System.Text;
using System.Security.Cryptography;

public class UtilsForLua
{
    private static UIInput.OnValidate sfk;

    public UtilsForLua()
    {
    }

    /// <summary>
    /// 以label的位置，在水平方向的右边，长度为一半+额外偏移放置sprite
    /// </summary>
    public static void SetSpritePositionByLabel(GameObject labelObj, UISprite sprite, int offset = 0)
    {
        if (labelObj != null && sprite != null)
        {
            UILabel label = labelObj.GetComponent<UILabel>();

            // Places the sprite to the right of the label by half the label width plus the offset.
            // The division is integer division, so width 101 with offset 10 moves it 50 + 10 = 60
            // units along local x. Local positions from two transforms are added directly, so the
            // result only lines up when both share a parent.
            sprite.cachedTransform.localPosition = label.cachedTransform.localPosition + (label.width / 2 + offset) * Vector3.right;
        }
    }

    /// <summary>
    /// 绕Z轴旋转，局部坐标
    /// </summary>
    public static void RotationSpriteZAix(UISprite sprite, float zAngle)
    {
        if (sprite != null)
        {
            // Replaces the whole local rotation with a pure Z rotation in degrees, so any existing
            // X or Y tilt is discarded.
            sprite.cachedTransform.localRotation = Quaternion.Euler(Vector3.forward * zAngle);
        }
    }

    public static void SetLableTextNoArgs(UILabel label, int dicId)
    {
        if (label != null)
        {
            label.text = GCGame.Utils.GetDicByID(dicId);
        }
    }
    
    public static void SetLableEffectStyle(UILabel label,int styleid)
    {
        if (label!=null)
        {
            // Maps 0 to None, 1 to Shadow, 2 to Outline and 3 to Outline8. Any other id leaves the
            // current style untouched.
            if (styleid==0)
            {
                label.effectStyle = UILabel.Effect.None;
            }
            else if(styleid==1)
            {
                label.effectStyle = UILabel.Effect.Shadow;
            }
            else if (styleid == 2)
            {
                label.effectStyle = UILabel.Effect.Outline;
            }
            else if (styleid == 3)
            {
                label.effectStyle = UILabel.Effect.Outline8;
            }
        }
    }

    public static void SetLableText(UILabel label, int dicId, string [] args)
    {
        if (label != null)
        {
            label.text = GCGame.Utils.GetDicByID(dicId, args);
        }
    }

    public static string GetDicTextWithArgs(int dicId, string[] args)
    {
        string str = GCGame.Utils.GetDicByID(dicId, args);
        return str;
    }

    public static string GetDicText(int dicId)
    {
        string str = GCGame.Utils.GetDicByID(dicId);
        return str;
    }

    public static void SetMultiLableText(UILabel[] labels, int[] dicIds, string[] args)
    {
        // Runs only when all three arrays have the same non-zero length; any mismatch updates no
        // label at all. Each label gets exactly one format argument, args[i], for its own
        // dictionary entry dicIds[i].
        if (labels.Length > 0 && labels.Length == dicIds.Length && args.Length == labels.Length)
        {
            for (int i = 0; i < labels.Length; i++)
            {
                // Null slots are skipped without shifting the pairing, so label i still uses
                // dicIds[i] and args[i].
                if (labels[i] != null)
                {
                    labels[i].text = GCGame.Utils.GetDicByID(dicIds[i], args[i]);
                }
            }
        }
    }

#region //文件操作API
    public static bool IsDirectoryExists(string localPath)
    {
        return Directory.Exists(localPath);
    }

    public static bool IsFileExists(string localPath)
    {
        return File.Exists(localPath);
    }

    public static void CreateDirectory(string localPath)
    {
        // Directory.CreateDirectory also builds any missing parent folders; the check only skips
        // the call when the folder already exists.
        if (!Directory.Exists(localPath))
        {
            Directory.CreateDirectory(localPath);
        }
    }

    public static void CreateText(string localPath)
    {
        System.IO.FileInfo LogFileInfo = new System.IO.FileInfo(localPath);
        // Only a missing file is created, and it starts empty; an existing file keeps its content.
        if (!LogFileInfo.Exists)
        {
            System.IO.StreamWriter sw;
            sw = LogFileInfo.CreateText();
            // The writer is closed at once so no open handle stays on the new file; only the
            // file's existence matters here.
            sw.Close();
            sw.Dispose();
        }
    }

    public static void DelFile(string localPath)
    {
        System.IO.FileInfo LogFileInfo = new System.IO.FileInfo(localPath);
        // A missing file is ignored rather than treated as an error.
        if (LogFileInfo.Exists)
        {
            LogFileInfo.Delete();
        }
    }

    /// <summary>
    /// 递归删除文件夹下所有目录和文件
    /// </summary>
    public static void DelDirectory(string localPath)
    {
        if (Directory.Exists(localPath))
        {
            // The true flag removes all nested files and folders; without it, a non-empty folder
            // would make Delete throw.
            Directory.Delete(localPath, true);
        }
        
    }
#endregion

    public static void PlayTweenFnishedHandler(UIPlayTween playTween, EventDelegate.Callback fun)
    {
        if (playTween != null && fun != null)
        {
            // Appends the callback to the tween's onFinished list; callbacks added earlier stay
            // registered.
            EventDelegate.Add(playTween.onFinished, fun);
        }
    }

	public static string DataTimeFormat(DateTime  time){
		// The t specifier is the current culture's short time pattern, so 14:05 prints as 14:05 or
		// 2:05 PM depending on culture, and the date part is dropped.
		string timeString=System.String.Format("{0:t}",time);
		return timeString ;
	}

    /// <summary>
    /// 获取服务器时间
    /// </summary>
    /// <returns>The server time.</returns>
    public static uint GetServerTime()
    {
        // The timestamp is narrowed to uint. IsNeedShowOffLineRedPoint and ChangeTodayOffLineKey
        // add it as seconds to the Unix epoch.
        uint serverTime = (uint)EvveMex.TSingleton<AIToolkit.GameTimer>.instance.ServerTimeStamp;
        return serverTime;
    }

	/// <summary>
	/// 通过年月日时分与当前时间相比
	/// </summary>
	public static TimeSpan  GetTimeDiffWithServer(int  year,int  mon ,int  day,int  hour,int min ){
        try
        {
		    // Seconds are fixed at 0. Out-of-range parts, such as month 13 or day 31 in a 30-day
		    // month, make the constructor throw, and the catch handles that.
		    DateTime  dt=new DateTime  (year,mon,day,hour,min,0);
            // Positive when the server clock is past the given moment, negative when that moment
            // is still ahead.
            TimeSpan ts = GameManager.gameManager.TongMgr.Servertime - dt;
		    return ts;
        }
        catch (System.Exception e)
        {
            DebugLogger.LogError(e.ToString() + year + " " + mon + " " + day + " " + hour + " " + min);
            // On failure the offending parts are logged and a zero span is returned.
            return new TimeSpan();
        }
	}
	public static string  GetHeadNameByHeadPicID(int  index){
		// Ids of 0 or below return an empty string without touching the table.
		if(index>0){
			GCGame.Table.Tab_RoleHeadPic  roleHeadPic=GCGame.Table.TableManager.GetRoleHeadPicByID(index,0);
			return roleHeadPic.HeadPic;
		}
		return string.Empty;
	}

    public static void RegisterClickEmptyAreaToCloseUI(int type, string pathData)
    {
        // The int is cast straight to the enum, and the prefab string is resolved to its
        // registered UIPathData before being handed on.
        UIEventDefaultHandler.RegisterClickEmptyAreaToCloseUI((UIEventDefaultHandler.ClickEmptyAreaToCloseUIType)type, UIPathData.GetUIPathDataByPrefabStr(pathData));
    }

    public static void UnRegisterClickEmptyAreaToCloseUI(int type, string pathData)
    {
        UIEventDefaultHandler.UnRegisterClickEmptyAreaToCloseUI((UIEventDefaultHandler.ClickEmptyAreaToCloseUIType)type, UIPathData.GetUIPathDataByPrefabStr(pathData));
    }

    //UICamera
    public static void RegisterCameraOnClickEvent(UICamera.VoidDelegate onClick)
    {
        // Adds to the multicast delegate; handlers pile up until ClearCameraOnClickEvent resets
        // them.
        UICamera.onClick += onClick;
    }

    public static void ClearCameraOnClickEvent()
    {
        // All handlers are dropped first and then the default one is assigned, so anything added
        // through RegisterCameraOnClickEvent is removed. If no default handler instance exists,
        // onClick stays null.
        UICamera.onClick = null;
        if (UIEventDefaultHandler.Instance != null)
        {
            UICamera.onClick = UIEventDefaultHandler.Instance.HandlerUICameraOnClickCallBack;//这个函数无论什么情况下都用
        }
    }

    public static string GetDateTimeString(string t, string format)
    {
        DateTime dateTime;
        // Parsing uses en-US culture and the exact format, so any month or day names in the input
        // must be English. A string that doesn't match is returned unchanged.
        if (DateTime.TryParseExact(t, format, System.Globalization.CultureInfo.GetCultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out dateTime))
        {
            DateTime time = DateTime.Now;
            // Compares with the local clock: a time on today's date is formatted with dictionary
            // pattern 5024, and any other day with pattern 5023.
            if (dateTime.Year == time.Year && dateTime.Month == time.Month && dateTime.Day == time.Day)
            {
                return dateTime.ToString(GCGame.Table.StrDictionary.GetClientDictionaryString("#{5024}"));
            }
            else
            {
                return dateTime.ToString(GCGame.Table.StrDictionary.GetClientDictionaryString("#{5023}"));
            }
        }
        else
        {
            return t;
        }
    }
    
    public static bool CreateUIPath(string _path, UIPathData.UIType _uiType, int _uiID, string groupName = null, bool bMainAsset = false, 
        UIPathData.DestoryAndGCType bDestroyOnUnload = UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets)
    {
        // The new entry isn't kept here; success is reported by whether a lookup by its name then
        // finds an entry.
        UIPathData newPath = new UIPathData(_path, _uiType, _uiID, groupName, bMainAsset, bDestroyOnUnload, true);
        return UIPathData.GetUIPathDataByPrefabStr(newPath.name) != null;
    }

    public static bool ChangeUIPath(string _path, UIPathData.UIType _uiType, int _uiID, string groupName = null, bool bMainAsset = false, 
        UIPathData.DestoryAndGCType bDestroyOnUnload = UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets)
    {
        UIPathData newPath = new UIPathData(_path, _uiType, _uiID, groupName, bMainAsset, bDestroyOnUnload, true);
        // A temporary entry is built only to get the name and the new settings; the entry already
        // registered under that name is the one edited.
        UIPathData destPath = UIPathData.GetUIPathDataByPrefabStr(newPath.name);
        
        if (destPath != null)
        {
            // Only the type, main-asset flag, group name and unload behaviour are copied; the
            // registered entry keeps its id and path. Returns false when no entry has that name.
            destPath.uiType = newPath.uiType;
            destPath.isMainAsset = newPath.isMainAsset;
            destPath.uiGroupName = newPath.uiGroupName;
            destPath.isDestroyOnUnload = newPath.isDestroyOnUnload;
            return true;
        }
        return false;
    }

    public static UIPathData GetUIPathData(string _path)
    {
        string uiObjectName = string.Empty;
        int uiNameLeftIndex = _path.LastIndexOf('/');
        // Keeps the text after the last slash, so UI/Main/Bag looks up Bag. A slash at index 0
        // isn't treated as a separator, so /Bag is looked up as /Bag.
        if (uiNameLeftIndex > 0)
        {
            uiObjectName = _path.Substring(uiNameLeftIndex + 1);
        }
        else
        {
            uiObjectName = _path;
        }
        return UIPathData.GetUIPathDataByPrefabStr(uiObjectName);
    }

    public static float GetMethodCurrTime(ClientCha targetCha)
    {
        // Returns 0 when the character or its current method is missing; GetMethodID below uses
        // the same guard and fallback.
        if (targetCha != null && targetCha.currMethod != null)
        {
            return targetCha.currMethod.GetMethodCurrTime();
        }
        return 0.0f;
    }

    public static int GetMethodID(ClientCha targetCha)
    {
        if (targetCha != null && targetCha.currMethod != null)
        {
            return targetCha.currMethod.GetMethodID();
        }
        return 0;
    }

    public static void FaceToClientCha(Vector3 targetPosition)
    {
        if (ObjManager.Instance.PlayerCha != null)
        {
            // The height difference is kept in the direction, so a target above or below the
            // player gives a look rotation with pitch, not only a turn.
            Quaternion lookRotation = Quaternion.LookRotation(Vector3.Normalize(targetPosition - ObjManager.Instance.PlayerCha.cachedTransform.position));
            ObjManager.Instance.PlayerCha.SetChaRotation(lookRotation, true, false);
        }
    }

    public static float GetCurrentMethodTime(int chaId)
    {
        // Works like GetMethodCurrTime but finds the character by id first; an unknown id gives 0.
        ClientCha target = ObjManager.Instance.GetObj<ClientCha>(chaId);
        if (target != null && target.currMethod != null)
        {
            return target.currMethod.GetMethodCurrTime();
        }
        return 0.0f;
    }

    public static bool IsMainPlayerFloat()
    {
        ClientCha target = ObjManager.Instance.PlayerCha;
        if (target != null)
        {
            // Besides answering, this moves the head info attach point (argument 2.0f) whenever
            // the player is floating, so each call can change what is shown.
            bool isFloat = target.stateManager.currState.stateType == GlobalDefine.RoleState.STATE_FLOAT;
            if (isFloat)
            {
                target.headInfoHodler.ChangeAttachPointToModel(2.0f);
            }

            return isFloat;
        }

        return false;
    }

    public static bool CheckChaIsBeHit(ClientCha cha)
    {
        if (cha != null)
        {
            // A character with buff 1 is never reported as hit, whatever its state.
            if (cha.buffManager.HasBuff(1))
            {
                return false;
            }

            // Four states count as being hit: true hit, hit back, hit down and float.
            if (
                cha.stateManager.currState.stateType == GlobalDefine.RoleState.STATE_TRUE_BEHIT ||
                cha.stateManager.currState.stateType == GlobalDefine.RoleState.STATE_HITBACK ||
                cha.stateManager.currState.stateType == GlobalDefine.RoleState.STATE_HITDOWN ||
                cha.stateManager.currState.stateType == GlobalDefine.RoleState.STATE_FLOAT)
            {
                return true;
            }
            return false;
        }
        return false;
    }

    public static void ForceChaUseSkill(ClientCha cha, int skillId)
    {
        Vector3 targetFaceDir = Vector3.zero;
        // With a target, the face direction is the unnormalized offset to it; without one, it is
        // the unit forward vector of the character's rotation.
        if (cha.GetTargetCha())
        {
            targetFaceDir = cha.GetTargetCha().transCached.position - cha.transCached.position;
        }
        else
        {
            targetFaceDir = cha.chaRotation * Vector3.forward;
        }
        cha.SendSkill(skillId, targetFaceDir, 0, -1);
    }

    public static int GetAllClientChaIdInSceneCount()
    {
        return ObjManager.Instance.allClientChaIdInScene.Count;
    }

    public static int GetClientGeneratedMonsterAliveCount(int groupId)
    {
        // Returns 0 when there is no generator or groupId isn't below the number of groups;
        // otherwise it returns the count of monsters listed in that group.
        if(MonsterGenerator.Instance != null && MonsterGenerator.Instance.heapDataCollection.Length > groupId)
        {
            return MonsterGenerator.Instance.heapDataCollection[groupId].monsters.Count;
        }

        return 0;
    }

    //不要再这个方法里面加功能，这个方法在跑图的一开始以及其他地方就被调用了

    public static void CallReleaseTouchSkillBarAndJoyStick()
    {
        if (NewBieSkillBarLogic.Instance() != null)
        {
            NewBieSkillBarLogic.Instance().ReleaseTouch();
        }

        if (SkillBarLogic.Instance() != null)
        {
            SkillBarLogic.Instance().ReleaseTouch();
        }

        if (UIJoyStick.Instance != null)
        {
            UIJoyStick.Instance.ResetJoyStick();
        }
    }

    //临时使用
    public static ClientCha GetClientChaByAttrID(int attrID)
    {
        // Scans every character in the scene. When several share the attribute id, the first one
        // met in enumeration order is returned.
        foreach (var tPair in ObjManager.Instance.allClientChaIdInScene)
        {
            ClientCha tCha = tPair.Value as ClientCha;
            if (tCha != null && tCha.objAttrID == attrID)
            {
                return tCha;
            }
        }

        return null;
    }

    public static ClientCha GetCurrentGenetateMonsterClientCha()
    {
        if (MonsterGenerator.Instance != null)
        {
            return MonsterGenerator.Instance.GetFirstMonster();
        }

        return null;
    }

    public static ClientCha GetGenetateMonsterClientCha(int nGroupID, int nIdx)
    {
        if (MonsterGenerator.Instance != null)
        {
            return MonsterGenerator.Instance.GetGroupMonsterByIdx(nGroupID, nIdx);
        }

        return null;
    }
    
    public static bool ChangeMainClientChaState(GlobalDefine.RoleState changeStateType, float changeStateTime = 0.0f, bool forceChange = false)
    {
        bool bChangeState = false;
        if (ObjManager.Instance.PlayerCha != null)
        {
            // Returns false without a main player; otherwise returns whatever the state manager
            // reports for the change.
            bChangeState = ObjManager.Instance.PlayerCha.stateManager.ChangeState(changeStateType, changeStateTime, forceChange);
        }
        return bChangeState;
    }

    public static Obj_Init_Data CreateObjInitDataObj()
    {
        return new Obj_Init_Data();
    }


    public static void SetCameraPosition(int x, int z)
    {
        // The position must be in the enter-scene cache before the camera is initialised from it,
        // so these two lines must stay in this order; y is fixed at 0.
        GameManager.gameManager.PlayerDataPool.EnterSceneCache.EnterScenePos = new Vector3(x, 0, z);
        GameManager.gameManager.SceneLogic.InitMainCameraPositionForEnterScene();
    }

    public static void SetCameraPositionToPortalPosition(int portalIndex)
    {
        Vector3 tranPosition;
        tranPosition = new Vector3();

        if (SceneMng.GetInstance() == null)
        {
            return;
        }

        var portalList = SceneMng.GetInstance().portalList;
        
        // An invalid index leaves the position at the origin, and the camera is still moved there.
        if (portalIndex >= 0 && portalList.Count > portalIndex)
        {
            tranPosition.x = portalList[portalIndex].gpPos.GetX();
            // The portal's 2D Y coordinate becomes world Z.
            tranPosition.z = portalList[portalIndex].gpPos.GetY();
        }
        
        GameManager.gameManager.PlayerDataPool.EnterSceneCache.EnterScenePos = tranPosition;
        GameManager.gameManager.SceneLogic.InitMainCameraPositionForEnterScene();
    }

    public static Vector2 GetScenePortalPosition(int portalIndex)
    {
        Vector2 tranPosition;
        tranPosition = new Vector2();

        if (SceneMng.GetInstance() == null)
        {
            return tranPosition;
        }

        var portalList = SceneMng.GetInstance().portalList;

        if (portalIndex >= 0 && portalList.Count > portalIndex)
        {
            tranPosition.x = portalList[portalIndex].gpPos.GetX();
            // Here the 2D coordinates are returned as they are; a missing scene or invalid index
            // gives (0, 0).
            tranPosition.y = portalList[portalIndex].gpPos.GetY();
        }

        return tranPosition;
    }

    public static void ShowMoveToTargetEffect(float x,float y)
    {
        if (NewBieCopySceneLogic.Instance != null)
        {
            NewBieCopySceneLogic.Instance.SetMoveEffectPos(x,y);
        }
    }

    public static void HideMoveToTargetEffect()
    {
        if (NewBieCopySceneLogic.Instance != null)
        {
            NewBieCopySceneLogic.Instance.HideMoveEffectPos();
        }
    }

    public static void BindMainPlayerAndCI()
    {
        // Creates the client CI on first use, so the two-way link below always has a CI to point
        // at.
        if (ClientNetMng.GetInstance().clientCI == null)
        {
            ClientNetMng.GetInstance().CreateMainClientCI().InitWhenCreate();   //call ClientCI.InitWhenCreate();
        }

        if (ObjManager.GetInstance().PlayerCha != null)
        {
            // Links both ways: the player character gets the CI and the CI gets the player
            // character. Without a player, only the CI creation happens.
            ObjManager.GetInstance().PlayerCha.SetClientCI(ClientNetMng.GetInstance().clientCI);
            ClientNetMng.GetInstance().clientCI.SetClientCha(ObjManager.GetInstance().PlayerCha);
        }
    }

    public static void PlayDramaAnim(int cutSceneId)
    {
        if (DramaAnimManager.Instance != null)
        {
            DramaAnimManager.Instance.StartPlayCutScene(cutSceneId);
        }
    }

    public static void PlayDramaAnimForNewbieCopySceneLastCutScene(int cutSceneId, float time, bool triggerAnyWay)
    {
        if (DramaAnimManager.Instance != null)
        {
            DramaAnimManager.Instance.StartPlayCutScene(cutSceneId);
        }
    }

    public static string StringFormatForLua(string str, string[] args)
    {
        // A string[] converts to object[], so each element fills its own placeholder: {0} takes
        // args[0] and {1} takes args[1]. A placeholder beyond the array length throws
        // FormatException.
        str = string.Format(str, args);
        return str;
    }

    public static float[] GetAllNeedShowBuff(int type)
    {
        List<float> needShowBuffList = new List<float>();
        // Without a player or buff manager, an empty array is returned, not null.
        if (ObjManager.Instance.PlayerCha == null || ObjManager.Instance.PlayerCha.buffManager == null)
            return needShowBuffList.ToArray();
        var allBuff = ObjManager.Instance.PlayerCha.buffManager.allCurrentBuffSortByTime;
        for (int i = 0; i < allBuff.Count; i++)
        {
            // Only buffs flagged for screen display are kept, in the time-sorted order of the
            // source list. Every type uses the same filter, so element i of calls with different
            // types describes the same buff as long as the buff list hasn't changed between calls.
            if (allBuff[i] != null && allBuff[i].buffTable != null && allBuff[i].buffTable.ScreenShow)
            {
                // Types 0 to 3 select buff type, time, guid or runtime value, each stored as
                // float; any other type yields an empty array.
                if (type == 0)
                    needShowBuffList.Add(allBuff[i].buffType);
                else if (type == 1)
                    needShowBuffList.Add(allBuff[i].time);
                else if (type == 2)
                    needShowBuffList.Add(allBuff[i].guid);
                else if (type == 3)
                    needShowBuffList.Add(allBuff[i].buff_runtime_value);
            }
        }
        return needShowBuffList.ToArray();
    }

    /// <summary>
    /// 通过完成任务的指引文字Id获取一个该任务可以交付的NpcDataID
    /// </summary>
    public static int GetCompleteNpcDataIDFromMissionDictionary(int missionId)
    {
        var missionDictionary = GCGame.Table.TableManager.GetMissionDictionaryByID(missionId, 0);
        if (missionDictionary == null)
        {
            // -1 signals that the mission id has no row.
            return -1;
        }
        return missionDictionary.CompleteNpcDataID;
    }

    public static void SetLableAlignment(UILabel lable,int alignment)
    {
        if (lable!=null)
        {
            // The int is cast directly to NGUIText.Alignment, so it has to be one of that enum's
            // values.
            lable.alignment = (NGUIText.Alignment)alignment;
        } 
    }

    public static void RefreshPKModel(ClientCha cha)
    {
        if (cha == null)
            return;
        // A change on the main player refreshes the head info of every character in the scene; for
        // anyone else, only that character is refreshed.
        if (cha == ObjManager.Instance.PlayerCha)
        {
            foreach (var chaPair in ObjManager.Instance.allClientChaIdInScene)
            {
                ClientCha target = chaPair.Value as ClientCha;
                if (target != null && target.headInfoHodler != null)
                    target.headInfoHodler.RefreshPkModel();
            }
        }
        else
        {
            if (cha.headInfoHodler != null)
                cha.headInfoHodler.RefreshPkModel();
        }
    }

    public static bool IsMainPlayerPathHasNode()
    {
        ClientCha tempCha = Singleton<ObjManager>.Instance.PlayerCha;
        if (tempCha == null)
        {
            return false;
        }
        if (tempCha.PathFinderIns == null)
        {
            return false;
        }
        return tempCha.PathFinderIns.IsHavePathNode();
    }

    /// <summary>
    /// 取当前角色路径点
    /// </summary>
    public static Vector3[] GetMainPlayerPathNodes()
    {
        ClientCI tempClientCI = ClientCI.GetClientCI();
        if (tempClientCI == null)
        {
            return null;
        }
        // Returns null when there is no client CI.
        return tempClientCI.GetMainPlayerPathPoint();
    }

    /// <summary>
    /// 判断当前主角是否处于追踪状态
    /// </summary>
    public static bool IsMainPlayerInSeekPathStatus()
    {
        ClientCha tempCha = Singleton<ObjManager>.Instance.PlayerCha;
        if (tempCha == null)
        {
            return false;
        }
        if (tempCha.PathFinderIns == null)
        {
            return false;
        }
        return tempCha.PathFinderIns.IsAutoPath();
    }

    /// <summary>
    /// 属于换线界面，给Table添加子节点，需要在Lua开启子节点(子节点都是UPButton)
    /// </summary>
    public static bool ChangeLineUILogicUIButtonState(UITable table, bool state)
    {
        if (table == null)
        {
            return false;
        }

        // Every child with a UIButton is enabled or disabled alike, and children without one are
        // skipped. The result is false only for a missing table.
        List<Transform> tChildList = table.GetChildList();
        for (int i = 0, iMax = tChildList.Count; i < iMax; ++i)
        {
            if (tChildList[i] == null)
            {
                continue;
            }

            UIButton tButton = tChildList[i].GetComponent<UIButton>();
            if (tButton != null)
            {
                tButton.isEnabled = state;
            }
        }

        return true;
    }

    /// <summary>
    /// 属于换线界面，通过ID找到相应的按钮
    /// </summary>
    public static GameObject GetChangeLineUILogicLineBtn(UITable table, string lineStrID)
    {
        if (table == null)
        {
            return null;
        }

        List<Transform> tChildList = table.GetChildList();
        for (int i = 0; i < tChildList.Count; ++i)
        {
            if (tChildList[i] != null)
            {
                string tBtnName = tChildList[i].gameObject.name;

                // Buttons are matched by exact GameObject name, so the children have to be named
                // with the line id.
                if (tBtnName == lineStrID)
                {
                    return tChildList[i].gameObject;
                }
            }
        }

        return null;
    }


    //把字符串转换为GBK编码的int值

    public static int ConvertUtf82GBKInInt(string data)
    {
        int dataInt = 0;
        // Converts the string to GBK bytes and packs at most the first two into an int. Further
        // bytes are dropped, and a null result gives 0.
        byte[] strHex = ConverUtil.utf8ToGbkString(data);
        if (strHex != null)
        {
            if (strHex.Length > 1)
            {
                // ToUInt16 reads the bytes in machine order: on a little-endian device, bytes
                // 0x01, 0x02 give 0x0201, which is 513. IsLittleEndian reports which order
                // applies.
                dataInt = BitConverter.ToUInt16(strHex, 0);
            }
            else if (strHex.Length == 1)
            {
                // A single byte is used as is, so a byte value of 65 gives 65.
                dataInt = strHex[0];
            }
        }
        return dataInt;
    }
    //字符串转换
    /// <summary>
    /// 将GBK编码的1，2或4个int型值转换为UTF8编码的字符串
    /// </summary>
    public static string ConvertGBKInInt2Utf8(int gbkIntValue)
    {
        // GetBytes always yields four bytes in machine order, so the converter gets the packed
        // value followed by its high zero bytes. This reverses ConvertUtf82GBKInInt on the same
        // device.
        byte[] bConvert = BitConverter.GetBytes(gbkIntValue);

        return ConverUtil.gbkToUtf8String(bConvert);
    }

    public static string RandomOneWordForTongFlag()
    {
        List<GCGame.Table.Tab_RoleName> lastNameList = GCGame.Table.TableManager.GetRoleNameByID(1);
        string getWord = lastNameList[UnityEngine.Random.Range(0, lastNameList.Count - 1)].FirstName;
        // Takes FirstName from a random row of the name list with id 1 and keeps only its first
        // character; a one-character name is returned as is.
        if (getWord.Length > 1)
        {
            getWord = getWord.Substring(0,1);
        }
        return getWord;
    }

    public static List<ClientCha> GetNearPlayer(ClientCha mySelf)
    {
        // Uses a circular scan with extent 20 on both axes around the given character, which is
        // passed for two of the scan's arguments.
        return TargetScan.FindNearPlayers(mySelf, new Vector2(20, 20), mySelf, GlobalDefine.TargetScanType.SCANTYPE_CIRCLE, false);
    }

    //开启关闭TOD
    public static void SwitchTOD(bool enable)
    {
        // The time-of-day manager and the DLS system are switched independently; either one
        // missing is skipped.
        AreaTOD.AreaTODManager todMgr = EngineEffectsInterface.GetAreaTODManager();
        if (todMgr != null)
	    {
            todMgr.switchTOD(enable);
	    }

        AreaTOD.DLSSystem dlsSys = EngineEffectsInterface.GetDLSSystem();
        if (dlsSys != null)
	    {
             dlsSys.switchDLS(enable);
	    }

    } 

    public static void PlaySceneBGMByID(int id)
    {
        if (GameManager.gameManager.SceneLogic != null)
        {
            GameManager.gameManager.SceneLogic.PlaySceneBGMusicByID(id);
        }
    }
    public static bool IsMainPlayerMountUp()
    {
        // Returns false when the manager, the player or its mount manager is missing; otherwise it
        // reports isOnMount.
        if (Singleton<ObjManager>.Instance != null && Singleton<ObjManager>.Instance.PlayerCha != null)
        {
            if (Singleton<ObjManager>.Instance.PlayerCha.mountManager != null)
            {
                return Singleton<ObjManager>.Instance.PlayerCha.mountManager.isOnMount;
            }
            return false;
        }
        return false;
    }

    public static void SetHasGuideLogic(bool bHasGuide)
    {
        if (Singleton<NewBieGuideManager>.Instance != null)
        {
            Singleton<NewBieGuideManager>.Instance.bHasGuideLogic = bHasGuide;
        }
    }

    /// <summary>
    /// 获取一个TransForm关联的UIPanel的偏移量（C#暂时没有获取过这个值）
    /// </summary>
    public static int GetPanelClipOffsetY(Transform transform)
    {
        if (transform!=null)
        {
            UIPanel panel =transform.gameObject.GetComponent<UIPanel>();
            // The float offset is truncated toward zero, so -3.7 becomes -3.
            return (int)(panel.clipOffset.y);
        }
        return 0;
    }

    public static void NewbieGuideCheckLayer(int layer)
    {
        switch (layer)
        {
            case 1: // back layer
                // Layer 1 closes all menu-pop, pop and story UIs; layer 2 and any other value do
                // nothing.
                UIManager.Instance().HandleLayerFunction(LayerFunctionType.CloseAllUI, UIPathData.UIType.TYPE_MENUPOP,
                    UIPathData.UIType.TYPE_POP, UIPathData.UIType.TYPE_STORY);
                break;
            case 2:
                //nothing to do for now
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 禁止输入换行符“\n”
    /// </summary>
    public static void AddInputValidNewLineSymbol(UIInput input)
    {
        if (input != null)
        {
            // Assignment replaces any validator already set on the input rather than adding to it.
            input.onValidate = RemoveInputNewLine;
        }
    }

    public static char RemoveInputNewLine(string text, int charIndex, char addedChar)
    {
        // A typed '\n' is swapped for a space, so no newline enters the text; other characters
        // pass through.
        if (addedChar == '\n')
        {
            return ' ';
        }
        return addedChar;
    }

    public static void CopyDataToClipBoard(string data)
    {
		PlatformHelper.Instance().SetClipboardData(data);
    }

    /// <summary>
    /// Update the Animator by the given delta time.
    /// </summary>
    public static void UpdateAnimator(GameObject pObj, int nIdx)
    {
        if (pObj == null)
        {
            return;
        }

        Animator tAnimator = pObj.GetComponent<Animator>();
        if (tAnimator == null)
        {
            return;
        }

        // The int is used as the delta time in seconds: 0 evaluates the current state without
        // advancing it, and 1 advances one second.
        tAnimator.Update(nIdx);
    }

    public static int GetChaTongIDFromChaID(long chaId)
    {
        ClientCha targetCha = ObjManager.Instance.FindChaInSceneByCharID(chaId);
        if (targetCha == null)
        {
            // -1 means the id isn't in the scene; GetTargetPlayerTongID instead uses 0 for a
            // missing character.
            return -1;
        }
        return targetCha.TongInfo.tongId;
    }

    public static void SetLoginData_Name(string name)
    {
        LoginData.m_sRoleName = name;
    }

    public static void ShowNoticeByBillBoard(int num, int type)
    {
        if (GPUBillboardBuffer.Instance == null)
        {
            return;
        }

        // Any type other than 0 or 1 shows nothing.
        if (type == 0)      //money 0, exp 1
        {
            GPUBillboardBuffer.Instance.DisplayMoney(num);
        }
        else if (type == 1)
        {
            GPUBillboardBuffer.Instance.DisplayExp(num);
        }
    }

    //隐藏光照特效
    public static void SetMainLightState(bool bOpen)
    {
        AreaTOD.AreaTODManager todMgr = EngineEffectsInterface.GetAreaTODManager();
        todMgr.MainLight.enabled = bOpen;
    }

    public static string md5(string source)
    {
        return LuaFramework.Util.md5(source);
    }

    //更新玩家渲染数量
    public static void UpdateClientChaNum()
    {
        PlayerPreferenceData.RefreshMaxPlayerNum();
    }

    //获取客户端版本描述
    public static string GetClientVersionDescription()
    {
        return ClientVersion.GetClientVersionDescription();
    }

    //Lua更新玩家相关设置
    public static void UpdatePlayerPreferenceCacheData()
    {
        PlayerPreferenceData.ValidCloseBGMCacheValue();
        PlayerPreferenceData.ValidCloseEffectSoundCache();
        PlayerPreferenceData.ValidHidePlayerEffectCache();
        PlayerPreferenceData.ValidHideSceneEffectCache();
    }

    //设置音效播放与否
    public static void SetSoundEffectActive(bool isPlay)
    {
        // The global sound manager and the scene sound manager are each switched if present, so
        // effect sounds and scene sounds follow the same setting.
        if (GameManager.gameManager != null && GameManager.gameManager.SoundManager != null)
        {
            GameManager.gameManager.SoundManager.EnableSFX = isPlay;
        }

        if (SceneSoundsMng.Instance() != null)
        {
            SceneSoundsMng.Instance().EnablePlaySounds = isPlay;
        }
    }

    public static double PlaySoundEffect(int soundId)
    {
        if (GameManager.gameManager != null)
        {
            // The returned global id is what StopSoundEffect expects; -1 means there is no game
            // manager.
            return GameManager.gameManager.SoundManager.PlaySoundEffect(soundId, 1);
        }
        return -1; 
    }

    public static void StopSoundEffect(double soundGlobalId)
    {
        // Negative ids, such as the -1 from PlaySoundEffect, are ignored.
        if (GameManager.gameManager != null && soundGlobalId >= 0)
        {
            // Convert.ToUInt32 rounds to the nearest integer with ties to even, so 3.5 gives 4 and
            // 2.5 gives 2.
            uint sId = Convert.ToUInt32(soundGlobalId);
            GameManager.gameManager.SoundManager.StopSoundEffectByGlobalID(sId);
        }
    }

    public static void ShowCastBar()
    {
        if (CastBarLogic.Instance())
        {
            CastBarLogic.Instance().Show();
        }
    }

    public static void HideCastBar()
    {
        if (CastBarLogic.Instance())
        {
            CastBarLogic.Instance().Hide();
        }
    }

    /// <summary>
    /// 通过  “注册序号_key”  来设置
    /// </summary>
    public static void SetCurrentChaPlayerPreference(string key, int value)
    {
        ClientCI tempCI = ClientCI.GetClientCI();
        if (tempCI == null)
        {
            Debug.LogError("SetCurrentChaPlayerPreference clientCI is null");
            return;
        }
        // While the running scene is 14, settings are neither written nor read: setters return
        // early and getters hand back the default.
        if (GameManager.gameManager.RunningScene == 14)
        {
            return;
        }
        // Keys join the character id and the key with two underscores, so id 1001 and key Vol give
        // 1001__Vol, and each character keeps its own values. Save writes to disk immediately.
        PlayerPrefs.SetInt(string.Format("{0}__{1}", tempCI.GetCharID(), key), value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// 注意：通过  “注册序号_key”  来取得
    /// </summary>
    public static int GetCurrentChaPlayerPreference(string key, int defaultValue)
    {
        ClientCI tempCI = ClientCI.GetClientCI();
        if (tempCI == null)
        {
            Debug.LogError("GetCurrentChaPlayerPreference clientCI is null");
            return defaultValue;
        }

        if (GameManager.gameManager.RunningScene == 14)
        {
            return defaultValue;
        }

        // Uses the same key format as the setter, so a value stored for this character under the
        // same key is read back; a missing key yields defaultValue.
        int tValue = PlayerPrefs.GetInt(string.Format("{0}__{1}", tempCI.GetCharID(), key), defaultValue);
        return tValue;
    }

    /// <summary>
    /// 通过  “注册序号_key”  来设置
    /// </summary>
    public static void SetCurrentChaPlayerPreference(string key, string value)
    {
        ClientCI tempCI = ClientCI.GetClientCI();
        if (tempCI == null)
        {
            Debug.LogError("SetCurrentChaPlayerPreference clientCI is null");
            return;
        }
        if (GameManager.gameManager.RunningScene == 14)
        {
            return;
        }
        PlayerPrefs.SetString(string.Format("{0}__{1}", tempCI.GetCharID(), key), value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// 注意：通过  “注册序号_key”  来取得
    /// </summary>
    public static string GetCurrentChaPlayerPreference(string key, string defaultValue)
    {
        ClientCI tempCI = ClientCI.GetClientCI();
        if (tempCI == null)
        {
            Debug.LogError("GetCurrentChaPlayerPreference clientCI is null");
            return defaultValue;
        }

        if (GameManager.gameManager.RunningScene == 14)
        {
            return defaultValue;
        }

        return PlayerPrefs.GetString(string.Format("{0}__{1}", tempCI.GetCharID(), key), defaultValue);
    }
    
    public static double PlayNpcDialogSound(int dialogId)
    {
        GCGame.Table.Tab_NPCDialogNew tNPCDialog = GCGame.Table.TableManager.GetNPCDialogNewByID(dialogId, 0);
        // Returns -1 when there is no dialog row or its Sound is 0 or below; otherwise it returns
        // the sound's global id, which StopSoundEffect accepts.
        if (tNPCDialog != null && tNPCDialog.Sound > 0)
        {
            return GameManager.gameManager.SoundManager.PlaySoundEffect(tNPCDialog.Sound, 1);
        }
        return -1; 
    }

    public static void SetBoneBlendWeights(int weights)
    {
        // Only 1 (one bone) and 2 (two bones) are accepted; other values are ignored.
        if (weights != 1 && weights != 2)
            return;

        // OneBone and TwoBones have the enum values 1 and 2, so the current setting compares
        // directly with the argument, and an unchanged value isn't reassigned.
        if ((int)QualitySettings.blendWeights == weights)
            return;

        if (weights == 1)
            QualitySettings.blendWeights = BlendWeights.OneBone;
        else
            QualitySettings.blendWeights = BlendWeights.TwoBones;
    }
    public static  int GetBoneBlendWeights()
    {
        // Can also return 4 when the quality setting is FourBones.
        return (int)QualitySettings.blendWeights;
    }

    public static bool IsDateTimeMax(System.DateTime  dt1, System.DateTime  dt2)
    {
        // Strictly later: equal times give false. DateTime comparison uses ticks only, so Kind is
        // not considered.
        return dt1 > dt2;
    }

    public static void PlaySceneMusic()
    {
        GameManager.gameManager.SceneLogic.PlaySceneMusic();
    }

    //控制baseLayer隐藏
    public static void IsHideBaseLayer(bool ishide)
    {
        // Turns the UIBase layer number into a one-bit mask, so layer 5 gives 32.
        int baseLayerMask = LayerMask.NameToLayer("UIBase");
        baseLayerMask = 1 << baseLayerMask;

       if (UIManager.Instance() && (UIManager.Instance().UICamera))
	    {
            if (ishide == false)
            {
                // Showing only happens when the layer is currently hidden. It is held back while a
                // story cut scene plays or the death UI is shown.
                if ((baseLayerMask & UIManager.Instance().UICamera.cachedCamera.cullingMask) == 0)
                {
                    //追加逻辑，剧情动画的最后1帧不隐藏baseUI层 && 死亡浮层显示期间不隐藏baseUI层
                    bool storyCantHide = false;
                    if (DramaAnimManager.Instance && DramaAnimManager.Instance.isPlayingCutscene && DramaAnimManager.Instance.cutSceneType == DramaAnimManager.DramaType.Story)
                    {
                        storyCantHide = true;
                    }

                    if (!storyCantHide && !UIManager.Instance().IsDeathUIShow())
                    {
                    UIManager.Instance().UICamera.cachedCamera.cullingMask
                        = UIManager.Instance().UICamera.cachedCamera.cullingMask | baseLayerMask;
                    }
                }

            }

            if (ishide)
            {
                // Hiding clears just this bit and leaves the camera's other layers as they were.
                if ((baseLayerMask & UIManager.Instance().UICamera.cachedCamera.cullingMask) != 0)
                {
                    UIManager.Instance().UICamera.cachedCamera.cullingMask 
                        = UIManager.Instance().UICamera.cachedCamera.cullingMask & (~baseLayerMask);
                }
            }
	    }
    }

    public static string GetServerID()
    {
        return GameManager.gameManager.PlayerDataPool.GetCurrentServerID();
    }

    public static bool IsAndroidPlatform()
    {
        return (Application.platform == RuntimePlatform.Android);
    }

    //一天内打开好公告只给用户展示一次（最先发布好公告的现象，用户90%的时间不会点击，所以只给用户展示一次，已让用户点击为主要目的）

    public static bool GetShowHouGongGaoOnceInDay()
    {
        return PlayerPreferenceData.ShowHouGongGaoOnceInDay;
    }

    public static void SetShowHouGongGaoOnceInDay(bool bState)
    {
        PlayerPreferenceData.ShowHouGongGaoOnceInDay = bState;
    }

    public static bool CheckCanShowHouGongGaoByPlatform()
    {
        return Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.Android;
    }

    public static bool IsWindowsPlatform()
    {
        return Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer;
    }

    public static bool IsIosPlatform()
    {
        return Application.platform == RuntimePlatform.IPhonePlayer;
    }

    public static bool CheckCanShowHouGongGao()
    {
        if (CheckCanShowHouGongGaoByPlatform())
        {
            // With the once-a-day flag off, the notice can always be shown on the supported
            // platforms.
            if (PlayerPreferenceData.ShowHouGongGaoOnceInDay)
            {
                string tLastShowTimeStr = PlayerPreferenceData.ShowHouGongGaoOnceTime;
                // ShowHouGongGaoOnceTime must hold a date string DateTime.Parse accepts; a value
                // it can't read makes Parse throw.
                DateTime tLastShowTime = DateTime.Parse(tLastShowTimeStr);

                //看今天是否距离上次显示的时间大于24小时

                if ((DateTime.Now - tLastShowTime).Days >= 1)
                {
                    // Days counts whole 24-hour spans: a last showing at 10:00 the day before
                    // still gives false at 09:59 and true from 10:00.
                    return true;
                }
                return false;
            }

            return true;
        }
        return false;
    }

    public static bool IsLittleEndian()
    {
        return BitConverter.IsLittleEndian;
    }

    //章节转化为Uint;
    public static int FlagEnumToInt(GlobalDefine.PelreraFlag flagIndex)
    {
        return (int)flagIndex;
    }

    public static string GetChannelID()
    {
        // An SDK-reported channel id takes precedence; an empty one falls back to the WELLATRA
        // channel.
        if (SDKCallback.Instance().channelId != null && SDKCallback.Instance().channelId.Length > 0)
        {
            return SDKCallback.Instance().channelId;
        }
        return WELLATRA.Instance.GetChannelId();
    }

    public static string GetCurServerName()
    {
        return PlayerPreferenceData.LastServerName;
    }

    public static bool PlayPose(string name)
    {
        ClientCI tCI = ClientNetMng.GetInstance().clientCI;
        if (tCI == null)
        {
            return false;
        }

        ClientCha tPlayerChaView = tCI.GetClientCha();
        if (tPlayerChaView == null)
        {
            return false;
        }
        // The pose name is stored even when the state change is refused; callers get ChangeState's
        // result.
        bool ret = tPlayerChaView.stateManager.ChangeState(GlobalDefine.RoleState.STATE_PLAY_POSE);
        tPlayerChaView.poseAnimName = name;
        return ret;
    }

    public static void StopPose()
    {
        ClientCI tCI = ClientNetMng.GetInstance().clientCI;
        if (tCI == null)
        {
            return ;
        }

        ClientCha tPlayerChaView = tCI.GetClientCha();
        if (tPlayerChaView == null)
        {
            return ;
        }


        // Only a player currently in the pose state is changed.
        if (tPlayerChaView.stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_PLAY_POSE)
            return;

     

        tPlayerChaView.poseAnimName = string.Empty;
        // The pose name is cleared, then idle is forced with time 0, so the pose state is left
        // even if a normal change would be refused.
        tPlayerChaView.stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0, true);

        return;
    }

    public static bool IsCanPlayPose()
    {
        ClientCI tCI = ClientNetMng.GetInstance().clientCI;
        if (tCI == null)
        {
            return false;
        }

        ClientCha tPlayerChaView = tCI.GetClientCha();
        if (tPlayerChaView == null)
        {
            return false;
        }

        //坐骑时不能做
        if (tPlayerChaView.mountManager.mountID != 0)
        {
            // A non-zero mountID means the player is mounted, which blocks posing before the state
            // manager is even asked.
            return false;
        }

        if (!tPlayerChaView.stateManager.CanChangeState(GlobalDefine.RoleState.STATE_PLAY_POSE))
            return false;

        return true;
    }

    public static void MountDown()
    {
        ClientCI tCI = ClientNetMng.GetInstance().clientCI;
        if (tCI == null)
        {
            return;
        }

        ClientCha tPlayerChaView = tCI.GetClientCha();
        if (tPlayerChaView == null)
        {
            return;
        }

        if (tPlayerChaView.mountManager.mountID != 0)
        {
            // Dismounting is handed to the script function MountUpDown, which is only called while
            // the player is mounted.
            LuaManager.GetInstance().CallFunction("MountUpDown");
        }
    }

    //通过物品ID获取相应的图标 男：剑  女：扇子  博弈中的棋盘
    public static void SetSpriteNameByItemID(UISprite ItemIcon, int itemId)
    {
        GCGame.Table.Tab_ItemBase itemBase = GCGame.Table.TableManager.GetItemBaseByID(itemId, 0);
        // Sex 1 selects path index 0; any other value selects index 1.
        int sex = ClientNetMng.GetInstance().clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Sex);
        // 男0女1
        int element = 0;
        if (sex != 1)
        {
            element = 1;
        }
        int iconId = 0;
        // When ChartletPath has no entry at the chosen index, index 0 is used: with one entry and
        // element 1, ChartletPath[0] is taken.
        if (itemBase.ChartletPath.Length <= element)
        {
            iconId = itemBase.ChartletPath[0];
        }
        else
        {
            iconId = itemBase.ChartletPath[element];
        }
        // The sprite name and the atlas both come from the same icon row; the name is set first,
        // then the atlas.
        ItemIcon.spriteName = GCGame.Table.TableManager.GetItemIconByID(iconId, 0).IconName;
        string atlasName = GCGame.Table.TableManager.GetItemIconByID(iconId, 0).IconAtlasName;
        UIAtlas atlas = UIAtlasManager.GetCommonAtlas(atlasName);
        ItemIcon.atlas = atlas;
    }

    /// <summary>
    /// 获取目标帮派Id
    /// </summary>
    /// <returns>返回0表示该玩家非帮派成员</returns>
    public static int GetTargetPlayerTongID(ClientCha targetCha)
    {
        if(targetCha != null)
        {
            return targetCha.TongInfo.tongId;
        }
        return 0;
    }

    //返回内存级别是否低
    public static bool IsMemoryLow()
    {
        return EngineEffectsInterface.GetMemoryLevel() == MemoryLevel.Low;
    }
    //通过服务器取回的标记判断离线经验按钮是否显示小红点
    public static bool IsNeedShowOffLineRedPoint()
    {
        bool bNeedOffLineFlag = false;
        int tLv = (ClientNetMng.GetInstance() != null && ClientNetMng.GetInstance().clientCI != null)
            ? ClientNetMng.GetInstance().clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) : 0;
        // Players below level 20, or with no client CI, never get the red point.
        if (tLv >= 20 && ClientNetMng.GetInstance() != null && ClientNetMng.GetInstance().clientCI != null)
        {
            // The server flag must be positive before the day stamp is checked at all.
            int offLineFlag = ClientNetMng.GetInstance().clientCI.GetFlags(3183, 4);
            if (offLineFlag > 0)
            {
                int lastFlagTime = PlayerPreferenceData.OffLineTime;
                uint nowTime = GetServerTime();
                // The Unix epoch converted to local time; adding the server seconds gives a local
                // date.
                DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                DateTime dt = startTime.AddSeconds(nowTime);
                // Packs the date as year*10000 + month*100 + day, so a later day always gives a
                // larger number, even across a year boundary where month and day start over.
                int nowFlagTime = dt.Year * 10000 + dt.Month * 100 + dt.Day;
                // The red point shows only when today's stamp is later than the one
                // ChangeTodayOffLineKey last stored.
                if (nowFlagTime > lastFlagTime)
                {
                    bNeedOffLineFlag = true;
                }

            }
        }
        return bNeedOffLineFlag;
        
    }
    //下线和换线时，更新离线经验标记
    public static void ChangeTodayOffLineKey()
    {
        uint nowTime = GetServerTime();
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        DateTime dt = startTime.AddSeconds(nowTime);
        int nowFlagTime = dt.Year * 10000 + dt.Month * 100 + dt.Day;
        // Storing today's stamp makes IsNeedShowOffLineRedPoint return false until the local date
        // moves on.
        PlayerPreferenceData.OffLineTime = nowFlagTime;
    }

    public static void SetTextureGrayColor(UITexture texture, int darkId, float darkFactor)
    {
        // Nothing happens until the texture has a draw call, because the material to change lives
        // on it.
        if (!texture || !texture.drawCall)
            return;

        Material meterial = texture.drawCall.dynamicMaterial;
        
        if (!meterial)
            return;

        // darkId is a shader property id, and darkFactor is written to the draw call's dynamic
        // material.
        meterial.SetFloat(darkId, darkFactor);

    }
	
	public static int GetPlatform()
    {
        // Returns the numeric value of Unity's RuntimePlatform enum.
        return (int)Application.platform;
    }

	 public static int GetRoleServerList()
    {
        // Asks the SDK for the role list only while ServerTopWindow exists; the return value is
        // always 0.
        if (ServerTopWindow.Instance() != null)
        {
            SDKCallback.Instance().DoRequireRole();
        }

        return 0;
    }


     /// <summary>
    /// 角色状态是否可以变身变装
    /// </summary>
    public static bool IsCanChangeModel()
    {
        ClientCI tCI = ClientNetMng.GetInstance().clientCI;
        if (tCI == null)
        {
            return false;
        }

        ClientCha tPlayerChaView = tCI.GetClientCha();
        if (tPlayerChaView == null)
        {
            return false;
        }

        if (tPlayerChaView.buffManager == null)
        {
            // A missing CI, player or buff manager all count as unable to change model.
            return false;
        }

        //检查是否有被禁止变身的buff 151

        if (tPlayerChaView.buffManager.HasBuff(151))
        {
            return false;
        }

        return true;
    }

    public static string DecimalToHexString(string src, bool isLowerFormat)
    {
        long tempData = 0L;
        // Parses a long and formats it in hex: 255 gives ff or FF, and -1 gives ffffffffffffffff,
        // the two's complement form. Text that isn't a whole decimal number gives an empty string.
        if (long.TryParse(src, out tempData))
            return isLowerFormat ? string.Format("{0:x}", tempData) : string.Format("{0:X}", tempData);
        return string.Empty;
    }

    public static string EncryptByRSA(string src)
    {
        try
        {
            RSACryptoServiceProvider tRSA = new RSACryptoServiceProvider();
            // Loads the key from the XML in _key, which holds only a modulus and exponent, so this
            // provider can encrypt but not decrypt.
            tRSA.FromXmlString(_key);

            byte[] tResult;
            // The text is UTF-8 encoded and padded with PKCS#1 v1.5, since false turns OAEP off.
            // Input longer than the key allows makes Encrypt throw.
            tResult = tRSA.Encrypt(Encoding.UTF8.GetBytes(src), false);

            // Base64 turns the binary ciphertext into text.
            return Convert.ToBase64String(tResult);
        }
        catch (System.Exception E)
        {
            // Any failure, from loading the key to encrypting, is logged and returns an empty
            // string.
            Debug.LogError(E.ToString());

            return string.Empty;
        }
    }

    /// <summary>
    /// The Unix epoch in local time, computed once when the class's static fields are initialised.
    /// </summary>
    private static DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
    /// <summary>
    /// RSA key as XML (modulus and exponent), read by EncryptByRSA.
    /// </summary>
    private static string _key = "<RSAKeyValue><Modulus>q39gP7L/GN+/0RQY9AqqcbB4IMSBKyilpGc8zsHvhsQ/5nRT+NAmTkw4gzURMVYzhTnNQ/sT2FoFtG9HDww74bctwz4qvZMAPD8Sh4lMF1BmabA5G6Tfk219O2k/Qn/NDResOeQzKIbLYINfcq/K0RKQmqg62blruwx0Vwcd8oc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
}
