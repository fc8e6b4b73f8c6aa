/*
 * Static helpers for float and color comparisons, for turning server seconds into date strings,
 * for searching transforms and setting layers and tags, for 2D segment geometry on the XZ plane,
 * and for table lookups of attributes, activities, gems and awakening equipment. Table rows come
 * from TableManager by ID, with 0 as the second argument. The transform searches borrow a list
 * from ListPool and hand it back before every return. FindClientChaChildByName puts a
 * per-character dictionary cache in front of FindChildByName. The ServerTickTo* helpers and
 * IsOutOfTime all add a fixed eight hours to the tick before using it as seconds since the 1970
 * epoch.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;

/// <summary>
/// 全局函数，lua层调用
/// </summary>
public class GlobalFunction
{

    /// <summary>
    /// float比较函数，封装的目的：单位会用到cm 而不是m，剔除float转double出现的误差，如20000.65==20000.6499999
    /// </summary>
    /// <param name="floatNumOne"></param>
    /// <param name="floatNumTwo"></param>
    public static bool FloatEqual(float floatNumOne, float floatNumTwo)
    {
        //单位会用到cm 而不是m 所以这里取小一点 
        if (Mathf.Abs(floatNumOne - floatNumTwo) < 0.0001f)
        {
            // The 0.0001 bound is absolute, not relative. For example, 1.00005 and 1.0 differ by
            // 0.00005 and count as equal, while 1.0002 and 1.0 do not.
            return true;
        }
        return false;
    }

    /// <summary>
    /// floatNumOne <= floatNumTwo
    /// </summary>
    /// <param name="floatNumOne"></param>
    /// <param name="floatNumTwo"></param>
    /// <returns></returns>
    public static bool FloatLessEqual(float floatNumOne, float floatNumTwo)
    {
        // The result is true when the first value is strictly smaller or within FloatEqual's
        // tolerance, so FloatLessEqual(1.00005f, 1.0f) is also true.
        if (floatNumOne < floatNumTwo || FloatEqual(floatNumOne , floatNumTwo ) )
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 功能开启屏蔽
    /// </summary>
    /// <param name="functionID"></param>
    /// <returns></returns>
    public static bool CheckLevelFunctionOpen(int functionID)
    {
        // Without a client character instance the function counts as locked. Otherwise the
        // character's level attribute is compared with the Level column of the row for functionID.
        if (ClientCI.GetClientCI() != null)
        {
            int charLevel = ClientCI.GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_Level);
            Tab_PelreraLvOpenFunc levelOpenFunc = TableManager.GetPelreraLvOpenFuncByID(functionID, 0);
            // A function ID that has no table row is treated as locked, not open.
            if (levelOpenFunc != null)
            {
                // Reaching the level exactly opens the function: level 30 against a Level of 30
                // returns true.
                if (charLevel >= levelOpenFunc.Level)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
                return false;
        }
        return false;

    }
    /// <summary>
    /// 返回一个去掉XZ欧拉角的Quaternion
    /// </summary>
    /// <returns></returns>
    public static Quaternion IgnoreXZRotation(Quaternion quat)
    {
        // Only the yaw is kept. Pitch and roll are set to zero, so the result stays level on the
        // ground plane.
        return Quaternion.Euler(0.0f, quat.eulerAngles.y , 0.0f );
    }
    /// <summary>
    /// 清除某个父节点下所有的节点，提高速度，用于grid表现
    /// </summary>
    /// <param name="grid"></param>
    public static void CleanGrid(GameObject grid)
    {
        if (null == grid)
        {
            return;
        }

        // DestroyImmediate removes the child at once, so childCount drops on each pass and index 0
        // always holds the next child. With the deferred Destroy the count would not change within
        // this loop and it would never end.
        while (grid.transform.childCount > 0)
        {
            GameObject.DestroyImmediate(grid.transform.GetChild(0).gameObject);
        }
    }

    /// <summary>
    /// 逻辑计算服务器秒数转化为天
    /// </summary>
    /// <param name="iTick"></param>
    /// <returns></returns>
    public static string ServerTickToTime(int iTick)
    {
        // Eight hours (28800 seconds) are added before the value is read as seconds since the 1970
        // epoch. The date shown is therefore eight hours ahead of UTC, whatever the device's time
        // zone is.
        double iSec = (double)(iTick + 3600 * 8);   
        double dTick = Convert.ToDouble(iSec);
        DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(dTick);
        dt.ToLocalTime();
        // The fields are not zero-padded, so month 3, day 5 gives the year followed by ".3.5".
        string s = dt.Year.ToString() + "." + dt.Month.ToString() + "." + dt.Day.ToString();
        return s;
    }

    /// <summary>
    /// 服务器秒数转化为天时常
    /// </summary>
    /// <param name="iTick"></param>
    /// <returns></returns>
    public static string ServerTickToDayTime(int iTick)
    {
        double iSec = (double)(iTick + 3600 * 8);
        double dTick = Convert.ToDouble(iSec);
        DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(dTick);
        dt.ToLocalTime();
        // Builds six '*'-separated fields (year, month, day, hour, minute, second) without
        // padding. StringToStringArray with its default '*' separator turns them back into an
        // array.
        string s = dt.Year.ToString() + "*" + dt.Month.ToString() + "*" + dt.Day.ToString() + "*" + dt.Hour.ToString() +
            "*" + dt.Minute.ToString() + "*" + dt.Second.ToString();
        return s;
    }


    //--获取当前时间是一周当中的第几天
    public static string ServerTickToDayInWeek(int iTick)
    {
        double iSec = (double)(iTick + 3600 * 8);
        double dTick = Convert.ToDouble(iSec);
        DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(dTick);
        dt.ToLocalTime();
        

        string[] szDays= { "7" , "1" , "2" , "3" , "4" , "5", "6" }; //--星期天是0 这里改为7 让大家是从1到7 的顺序

        // The DayOfWeek cast always gives 0 to 6, which is always a valid index into the
        // seven-entry table.
        string szRet = szDays[(Int16)dt.DayOfWeek];

        return szRet; 
    }


    /// <summary>
    /// 比较给定时间是否早于当前服务器时间
    /// </summary>
    /// <param name="iTick"></param>
    /// <returns> 如果给定时间早于服务器时间返回 真 否则返回 假</returns>
    public static bool IsOutOfTime(int iTick, int iDay)
    {
        // The deadline is iTick plus iDay whole days plus the same eight-hour shift as the date
        // helpers, compared in seconds with UtilsForLua.GetServerTime(). For example, iTick 1000
        // and iDay 2 give 1000 + 172800 + 28800 = 202600.
        double iSec = (double)(iTick + iDay * 3600 * 24 + 3600 * 8);
        double dTick = Convert.ToDouble(iSec);
        return dTick < UtilsForLua.GetServerTime();
    }

    /// <summary>
    /// 通过纹理名称加载纹理资源
    /// <param name="textureName">加载的纹理名称</param>
    /// </summary>
    public static Texture LoadResourceAsTexture(string textureName)
    {
        // The as cast makes the result null when the loaded object is not a Texture.
        Texture texture = ResourceManager.LoadResource(textureName, typeof(Texture)) as Texture;
        return texture;
    }


    /// <summary>
    /// 查找子节点
    /// </summary>
    /// <param name="ownerTransform">父节点的transform</param>
    /// <param name="childName">子节点的name</param>
    /// <param name="includeInactive">是否包含未激活状态的子对象</param>
    /// <returns></returns>
    public static Transform FindChildByName(Transform ownerTransform, string childName, bool includeInactive = false)
    {
        // A null or empty name returns the owner itself, without searching.
        if (string.IsNullOrEmpty(childName))
        {
            return ownerTransform;
        }
        List<Transform> transformList = null;
        // The list is borrowed from ListPool, and each return path below gives it back with
        // Remove. Any new early return must do the same.
        ListPool.Instance.Get(out transformList, 20);
        // Unity's GetComponentsInChildren includes ownerTransform itself, so the owner can be the
        // match. When several objects share the name, the first one in Unity's returned order
        // wins.
        ownerTransform.GetComponentsInChildren(includeInactive, transformList);
        for (int i = 0; i < transformList.Count; i++)
        {
            if (transformList[i] == null)
            {
                continue;
            }
            // The name comparison is exact and case-sensitive.
            if (transformList[i].name == childName)
            {
                Transform rtn = transformList[i];
                ListPool.Instance.Remove(transformList);
                return rtn;
            }
        }
        ListPool.Instance.Remove(transformList);
        return null;
    }

    /// <summary>
    /// 通过ClientCha 类型，查找子节点
    /// 优化：会对已经查找过的节点work
    /// </summary>
    /// <param name="clientCha">目标人物</param>
    /// <param name="childName">孩子节点的name</param>
    /// <param name="includeInactive">是否包含未激活状态的子对象</param>
    /// <returns></returns>
    public static Transform FindClientChaChildByName(ClientCha clientCha, string childName, bool includeInactive = false)
    {
        Transform result = null;
        if (clientCha != null)
        {
            // A cached Transform that has since been destroyed compares equal to null under
            // Unity's overloaded ==. Its entry is removed, and the lookup falls through to a fresh
            // search.
            if (clientCha.childCachedTransform.ContainsKey(childName))
            {
                if (clientCha.childCachedTransform[childName] != null)
                {
                    result = clientCha.childCachedTransform[childName];
                }
                else
                {
                    clientCha.childCachedTransform.Remove(childName);
                }
            }

            if (result == null)
            {
                result = FindChildByName(clientCha.cachedTransform, childName, includeInactive);
                // Every path that gets here has no entry for childName, because it was either
                // absent or removed above, so Add never meets a duplicate key. A null result is
                // stored too, but the next call removes it and searches again, so a miss is never
                // served from the cache.
                clientCha.childCachedTransform.Add(childName, result);
            }

        }
        return result;
    }
    


    /// <summary>
    /// string 转化为 string[]
    /// </summary>
    /// <param name="stringParam"></param>
    /// <returns></returns>
    public static string[] StringToStringArray(string stringParam , string separator = "*")
    {
        // A null or empty separator returns null. Only the separator's first character is used, so
        // "*|" splits on '*' alone.
        if (string.IsNullOrEmpty(separator))
            return null;
        char sep = separator[0];
        // Null or empty input returns null rather than an empty array, so callers must check for
        // null. Empty entries are kept: "a**b" gives {"a", "", "b"}.
        if (string.IsNullOrEmpty(stringParam))
            return null;
        return stringParam.Split(sep);
    }

    /// <summary>
    /// 计算直线和圆相交 相交的点
    /// </summary>
    /// <param name="startPoint"></param>
    /// <param name="endPoint"></param>
    /// <param name="centerPoint"></param>
    /// <param name="radius"></param>
    /// <param name="inter1"></param>
    /// <param name="inter2"></param>
    /// <returns></returns>
    public static int LineInterCircle(
        Vector2 startPoint, 
        Vector2 endPoint, 
        Vector2 centerPoint, 
        float radius, 
        ref Vector2 inter1, 
        ref Vector2 inter2)
    {
        // Returns 0 to 2. A ref parameter is written only when its point lies on the segment;
        // otherwise it keeps the caller's value.
        int count = 0;
        float radius2 = radius * radius;

        float length = Mathf.Sqrt((endPoint.x - startPoint.x) * (endPoint.x - startPoint.x) + (endPoint.y - startPoint.y) * (endPoint.y - startPoint.y));

        // A zero-length segment has no direction, so it reports no intersections instead of
        // dividing by zero.
        if (length == 0)
        {
            return count;
        }

        // Unit direction of the segment, so a distance along it from startPoint can be compared
        // directly with length.
        Vector2 vector = new Vector2((endPoint.x - startPoint.x) / length, (endPoint.y - startPoint.y) / length);
        Vector2 point = new Vector2(centerPoint.x - startPoint.x, centerPoint.y - startPoint.y);
        // deltaA is the signed distance along the segment from startPoint to the foot of the
        // perpendicular dropped from the center.
        float deltaA = point.x * vector.x + point.y * vector.y;
        float deltaAA = deltaA * deltaA;

        // pointLength is the squared distance from startPoint to the center.
        float pointLength = point.x * point.x + point.y * point.y;

        // By Pythagoras, radius2 - pointLength + deltaAA is the squared half-chord; a negative
        // value means the line misses the circle. Example: start (0,0), end (10,0), center (5,0)
        // and radius 2 give 4 - 25 + 25 = 4. The half-chord is 2, so the hits lie at 3 and 7 along
        // the segment.
        if (radius2 - pointLength + deltaAA >= 0)
        {
            float deltaResult = Mathf.Sqrt(radius2 - pointLength + deltaAA);

            //交点1
            float result = deltaA - deltaResult;
            // A point is kept only if its distance from start is within [0, length], so hits on
            // the infinite line beyond either endpoint are dropped. A tangent line passes both
            // checks with the same point and counts 2.
            if (result > -1E-45f && (result - length) < float.Epsilon)
            {
                inter1.x = startPoint.x + result * vector.x;
                inter1.y = startPoint.y + result * vector.y;
                count++;
            }
            //交点2
            result = deltaA + deltaResult;
            // When the start is inside the circle only this farther point qualifies. A count of 1
            // can then arrive in inter2 while inter1 is left untouched.
            if (result > -1E-45f && (result - length) < float.Epsilon)
            {
                inter2.x = startPoint.x + result * vector.x;
                inter2.y = startPoint.y + result * vector.y;
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// 计算、两个line 相交的点
    /// </summary>
    /// <param name="startPointOne"></param>
    /// <param name="endPointOne"></param>
    /// <param name="startPointTwo"></param>
    /// <param name="endPointTwo"></param>
    /// <param name="intersection"></param>
    /// <returns></returns>
    public static bool LineInterLine(
        Vector2 startPointOne, 
        Vector2 endPointOne , 
        Vector2 startPointTwo, 
        Vector2 endPointTwo,
        ref Vector2 intersection
        )
    {
        Vector2 lineOne = endPointOne - startPointOne;
        Vector2 lineTwo = endPointTwo - startPointTwo;

        // intersection is preset to startPointTwo, so it holds that value after every false
        // return, including degenerate input.
        intersection = startPointTwo;

        // A zero-length segment is reported as not intersecting, even when it lies on the other
        // segment.
        if (lineOne == Vector2.zero || lineTwo == Vector2.zero)
        {
            return false;
        }

        // Writing the segments as startPointOne + t*lineOne and startPointTwo + u*lineTwo and
        // solving gives t = distanTwo / cross and u = distanOne / cross. cross is zero exactly
        // when the two directions are parallel.
        float cross = Vector2Cross(lineOne, lineTwo);
            float distanTwo = Vector2Cross(startPointTwo - startPointOne, lineTwo);
            float distanOne = Vector2Cross(startPointTwo - startPointOne, lineOne);

            // For parallel segments, a zero distanOne means the offset to startPointTwo runs along
            // lineOne, so the segments are collinear. Otherwise they lie on distinct parallel
            // lines and cannot meet.
            if (cross == 0)
            {
                if (distanOne == 0)
                {
                    //共线的时候直接拿两个交点进行比较 (点乘是表示投影的距离)
                    //2.如果计算出 0 <= t0 <= 1 ，或 0 <= t1 <= 1 则说明有线段和另一个线段的端点重叠。
                    //  如果计算出 0 < t0 < 1 ，或 0 < t1 < 1 则说明线段相交..

                    float t0 = Vector2.Dot(startPointTwo - startPointOne, lineOne) / Vector2.Dot(lineOne, lineOne);
                    // t0 and t1 are the positions of startPointTwo and endPointTwo along lineOne,
                    // in units of its length. For example, segment one (0,0)-(10,0) and segment
                    // two (4,0)-(20,0) give t0 = 40/100 = 0.4, so startPointTwo is returned.
                    float t1 = t0 + Vector2.Dot(lineTwo, lineOne) / Vector2.Dot(lineOne, lineOne);
                    if (t0 >= 0.0f && t0 <= 1.0f)
                    {
                        intersection = startPointTwo;
                        return true;
                    }
                    else
                    {
                        // Here startPointTwo is off segment one but endPointTwo is on it. If
                        // segment two points the same way as lineOne, its start lies before
                        // startPointOne, so startPointOne is inside the overlap. If it points the
                        // opposite way, its start lies past endPointOne, which is then inside the
                        // overlap.
                        if (t1 >= 0.0f && t1 <= 1.0f)
                        {
                            if (Vector2.Dot(lineOne, lineTwo) < 0.0f)
                            {
                                intersection = endPointOne;
                            }
                            else
                            {
                                intersection = startPointOne;
                            }
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }

            // rate1 is t on segment one and rate2 is u on segment two. Both in [0, 1] means the
            // crossing lies on both segments, endpoints included. Example: (0,0)-(2,2) against
            // (0,2)-(2,0) gives cross -8, with distanTwo and distanOne both -4. So t = u = 0.5 and
            // the result is (1,1).
            float rate1 = distanTwo / cross;
            float rate2 = distanOne / cross;

            if (rate1 >= 0 && rate1 <= 1.0f && rate2 >= 0 && rate2 <= 1.0f)
            {
                intersection = startPointOne + rate1 * lineOne;
                return true;
            }
        return false;
    }

    /// <summary>
    /// 两条线段平行的话 cross = 0
    /// </summary>
    /// <param name="lhs"></param>
    /// <param name="rhs"></param>
    /// <returns></returns>
    public static float Vector2Cross(Vector2 lhs, Vector2 rhs)
    {
        // The z-component of the 3D cross product. It is positive when rhs turns counter-clockwise
        // from lhs, for example (1,0) × (0,1) = 1.
        return lhs.x * rhs.y - lhs.y * rhs.x;
    }

    /// <summary>
    /// y == 0
    /// </summary>
    /// <param name="vect2"></param>
    /// <returns></returns>
    public static Vector3 Vector2ToVector3(Vector2 vect2)
    {
        // Maps 2D x,y onto world x,z with a height of 0. Vector3ToVector2 reverses this and drops
        // the height.
        return new Vector3(vect2.x, 0, vect2.y);
    }
    public static Vector2 Vector3ToVector2(Vector3 vect3)
    {
        return new Vector2(vect3.x, vect3.z);
    }

    /// <summary>
    /// 把一个localPos转化为 世界坐标的公式
    /// </summary>
    /// <param name="rotation"></param>
    /// <param name="position"></param>
    /// <param name="localPos"></param>
    /// <returns></returns>
    public static Vector3 TransformLocalPositionToWolrd(Quaternion rotation , Vector3 position , Vector3 localPos)
    {
        // Gives the same result as Transform.TransformPoint for an object with this rotation and
        // position; no scale is applied.
        return position + rotation * localPos ;
    }
    /// <summary>
    /// linuxtime to datetime
    /// </summary>
    /// <param name="aTimeStamp"></param>
    /// <returns></returns>
    public static DateTime LinuxTimeToDataTime(ulong aTimeStamp)
    {
        long lTime = (long)aTimeStamp;
        // Converts the epoch to the device's local zone first and adds the seconds afterwards, so
        // the result is local device time. The ServerTickTo* helpers instead add a fixed eight
        // hours.
        DateTime dateATime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)); 
        DateTime dt = dateATime.AddSeconds(lTime);
        return dt;
    }


    /// <summary>
    /// 判断颜色是否相同
    /// </summary>
    /// <param name="color1"></param>
    /// <param name="color2"></param>
    /// <returns></returns>
    public static bool IsSameColor(Color color1 , Color color2)
    {
        // Each channel, alpha first, must lie within 0.001 of the other color's. On the 0-1 scale
        // this is tighter than one 8-bit step (1/255 ≈ 0.0039), so colors one byte level apart are
        // not the same.
        if (Mathf.Abs(color1.a - color2.a) > 0.001f)
        {
            return false;
        }

        if (Mathf.Abs(color1.r - color2.r) > 0.001f)
        {
            return false;
        }

        if (Mathf.Abs(color1.g - color2.g) > 0.001f)
        {
            return false;
        }

        if (Mathf.Abs(color1.b - color2.b) > 0.001f)
        {
            return false ;
        }

        return true; 
    }


    /// <summary>
    /// 通过GetComponentsInChildren设置自身及所有子节点的层
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="layer"></param>
    public static void SetMeAndChildLayerByGetComponentsInChildren(GameObject obj, int layer)
    {
        if (null == obj)
            return;

        List<Transform> transformList = null;
        ListPool.Instance.Get(out transformList, 20);
        // Passing true includes inactive objects, and the root is part of the result, so the whole
        // subtree gets the layer. SetMeAndChildLayer reaches the same objects by recursion,
        // without a pooled list.
        obj.GetComponentsInChildren<Transform>(true, transformList);
        for (int i = 0; i < transformList.Count; i++)
        {
            transformList[i].gameObject.layer = layer;
        }
        ListPool.Instance.Remove(transformList);
    }

    /// <summary>
    /// set gameObject and child's layerGo
    /// 递归 子节点
    /// </summary>
    /// <param name="layerTrans"></param>
    /// <param name="layer"></param>
    public static void SetMeAndChildLayer(Transform layerTrans, int layer)
    {

        if (null == layerTrans)
            return;

        // Sets the layer on this node before its children, so the recursion depth equals the
        // hierarchy depth.
        layerTrans.gameObject.layer = layer;
        for (int i = 0; i < layerTrans.childCount; ++i)
        {
            Transform child = layerTrans.GetChild(i);
            SetMeAndChildLayer(child, layer);
        }
    }


    /// <summary>
    /// 递归设置自身及子节点的tag
    /// </summary>
    /// <param name="layerTrans"></param>
    /// <param name="tagName"></param>
    public static void SetMeAndChildTag(Transform layerTrans, string tagName)
    {
        if(null == layerTrans)
            return;
        
        layerTrans.gameObject.tag = tagName;
        // childCount is read once before the loop. The body only changes tags, so the count stays
        // valid.
        for(int i = 0,imax = layerTrans.childCount; i < imax; ++i)
        {
            Transform child = layerTrans.GetChild(i);
            SetMeAndChildTag(child, tagName);
        }
    }

    public static Quaternion OppositeQuaternion(Quaternion quat)
    {
        // Faces exactly opposite to quat's forward direction, using world up. Any roll in quat is
        // lost.
        return Quaternion.LookRotation( -( quat * Vector3.forward ) );
    }

    /// <summary>
    /// get atb name for _atbType
    /// 攻强
    /// </summary>
    public static string GetAtbName(int atbType, bool isCent = false)
    {
        // An unknown attribute ID returns a fixed placeholder string, not null. isCent selects
        // TraitCentName instead of TraitName.
        Tab_GameAtb gameAb =  TableManager.GetGameAtbByID(atbType, 0) ;
        if (gameAb == null)
        {
            return "未知属性";
        }

        if (isCent)
        {
            return gameAb.TraitCentName;
        }
        return gameAb.TraitName;
    }

    public static string GetAtbName(GlobalDefine.CharAtb _atbType, bool isCent = false)
    {
        // Only converts the enum to its numeric value and forwards it.
        int atbType = (int) _atbType ;
        return GetAtbName(atbType, isCent);
    }
    

    /// <summary>
    /// 获取复活后等级
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public static string GetRevivalLevel(int level)
    {
        //换算复活次数
        int Count = (level - 1)/100;
        //复活后显示等级
        int dLevel = level -Count*100;
        // Each 100 levels counts as one revival. Level 250 gives Count = 249/100 = 2 and a shown
        // level of 250 - 200 = 50, formatted with dictionary entry 5133. Levels 1 to 100 give
        // Count 0 and use entry 5222 with the raw level.
        if ( Count > 0 )
        {
            return GCGame.Utils.GetDicByID(5133, Count, dLevel);

        }

        return GCGame.Utils.GetDicByID(5222,level);
    }


    public static Vector3 GetDirection2D(Vector3 to, Vector3 from)
    {
        Vector3 direction = to - from;
        direction.y = 0.0f;
        // Works on the XZ plane only. Points that match in X and Z give Vector3.zero, because
        // normalizing a zero vector yields zero.
        return direction.normalized;
    }

    public static float GetDistance2D(Vector3 to, Vector3 from)
    {
        Vector3 direction = to - from;
        direction.y = 0.0f;
        return direction.magnitude;
    }

    public static float GetDistance2DSqr(Vector3 to, Vector3 from)
    {
        Vector3 direction = to - from;
        direction.y = 0.0f;
        // Skips the square root, for comparing against a squared range.
        return direction.sqrMagnitude;
    }

    public static void SetBtnEnabled(Transform btn, bool enabled)
    {
        // A disabled button is tinted black rather than hidden. Only the button itself and its
        // direct children are tinted.
        UISprite sprite = btn.GetComponent<UISprite>();
        if (sprite != null)
        {
            sprite.color = enabled ? Color.white : Color.black;
        }
        // Only a BoxCollider is looked up; other collider types stay as they are while the button
        // is disabled.
        Collider col = btn.GetComponent<BoxCollider>();
        if (col != null)
        {
            col.enabled = enabled;
        }
        for (int i = 0; i < btn.childCount; i++)
        {
            UISprite s = btn.GetChild(i).GetComponent<UISprite>();
            if (s != null)
            {
                s.color = enabled ? Color.white : Color.black;
            }
        }
        // Find("Label") matches a direct child named Label. That child's UILabel is greyed rather
        // than tinted.
        Transform t = btn.Find("Label");
        if (t != null)
        {
            UILabel label = t.GetComponent<UILabel>();
            label.SetGrey(!enabled);
        }
    }

    public static Color HSB2RGB(float h, float s, float v)
    {
        // Uses Unity's HSV model. HSB is the same model, and hue, saturation and value all run
        // from 0 to 1.
        return Color.HSVToRGB(h, s, v);
    }

    public static Vector3 RGB2HSB(Color color)
    {
        float h, s, v;
        Color.RGBToHSV(color, out h, out s, out v);
        // Packs h, s and v into x, y and z so they can be returned as one value.
        return new Vector3(h, s, v);
    }

    /// <summary>
    /// 根据职业判断是否为男性角色
    /// </summary>
    /// <param name="profession"></param>
    /// <returns></returns>
    public static bool IsMale(int profession)
    {
        // Any profession not listed in either group, including unknown IDs, counts as male.
        switch ((GlobalDefine.Profession)profession)
        {
            case GlobalDefine.Profession.PROFESSION_JIANKE:
            case GlobalDefine.Profession.PROFESSION_LISHI:
            case GlobalDefine.Profession.PROFESSION_NANSANXIAN:
            case GlobalDefine.Profession.PROFESSION_NANYOUXIA:
            case GlobalDefine.Profession.PROFESSION_NANWUZUN:
            case GlobalDefine.Profession.PROFESSION_NANFEIYU:
            case GlobalDefine.Profession.PROFESSION_NANQUANSHI:
                return true;
            case GlobalDefine.Profession.PROFESSION_SANXIAN:
            case GlobalDefine.Profession.PROFESSION_YOUXIA:
            case GlobalDefine.Profession.PROFESSION_NVJIANKE:
            case GlobalDefine.Profession.PROFESSION_NVLISHI:
            case GlobalDefine.Profession.PROFESSION_NVWUZUN:
            case GlobalDefine.Profession.PROFESSION_NVFEIYU:
            case GlobalDefine.Profession.PROFESSION_NVQUANSHI:
                return false;
            default:
                return true;
        }
    }


    /// <summary>
    /// 用于lua与c#传参兼容数据
    /// </summary>
    /// <param name="intValue"></param>
    /// <returns></returns>
    public static uint Int32ToUint32(int intValue)
    {
        // The unchecked conversion keeps the bit pattern: -1 becomes 4294967295. A uint that
        // reached C# as a negative int is restored this way.
        return (uint)intValue;
    }

    /// <summary>
    /// 获取AtbData 字符串
    /// </summary>
    /// <param name="atbType"></param>
    /// <param name="atbData"></param>
    /// <param name="isCent"></param>
    /// <returns></returns>
    public static string GetAtbDataStr(int atbType, int atbData, bool isCent)
    {
        Tab_GameAtb gameAb = TableManager.GetGameAtbByID(atbType, 0);
        // Percentage values are stored in tenths. atbData 125 shows as "12.5%", while a
        // non-percentage attribute shows the raw "125".
        float atbDataValue = atbData / 10f;
        // The table's IsCent flag forces the percentage form even when isCent is false. isCent =
        // true forces it as well, including for attributes missing from the table.
        if (gameAb != null && gameAb.IsCent)
        {
            return atbDataValue.ToString() + "%";
        }
        if (isCent)
        {
            return atbDataValue.ToString() + "%";
        }
        return atbData.ToString();
    }
    /// <summary>
    /// 显示聊天框
    /// </summary>
    /// <param name="charID"></param>
    public static void ShowSpeechBubble(long charID , LuaInterface.LuaTable chatInfo , float time)
    {
        // Non-positive IDs, characters not found in the scene, and characters without a speech
        // bubble manager are all ignored silently.
        if ( charID > 0)  
        {
            ClientCha cha = Singleton<ObjManager>.GetInstance().FindChaInSceneByCharID(charID);
            if ( cha == null )
            {
                return;
            }
            if (cha.speechBubbleManager == null)
                return;

            cha.speechBubbleManager.ShowSpeechBubble(chatInfo , time);
        }
    }

    /// <summary>
    /// 向场景中所有角色触发聊天气泡事件
    /// </summary>
    /// <param name="triggerEvent"></param>
    /// <param name="floatParam1"></param>
    /// <param name="intParam1"></param>
    /// <param name="intParam2"></param>
    public static void TriggerEventToAllCha(SpeechBubbleManager.SpeechEvent triggerEvent , float floatParam1 , int intParam1 , int intParam2)
    {
        // Walks the scene dictionary with its enumerator. Entries that are not ClientCha, or that
        // have no bubble manager, are skipped.
        Dictionary<int, ObjPELRERA>.Enumerator e = ObjManager.Instance.allClientChaIdInScene.GetEnumerator();
        while (e.MoveNext())
        {
            ClientCha client = e.Current.Value as ClientCha;
            if (client == null )
                continue;
            if (client.speechBubbleManager == null)
            {
                continue ; 
            }
            client.speechBubbleManager.TriggerEvent(triggerEvent, floatParam1, intParam1, intParam2);

        }
    }


    public static float GetAccMotionTime(float moveDistance, float moveSpeed, float moveAcc)
    {
        float time = 0f;
        // Solves moveDistance = moveSpeed*t + moveAcc*t²/2 for the root (-v + √(v² + 2ad))/a,
        // where t5 is v² + 2ad. Example: distance 10, speed 2 and acceleration 2 give t5 = 44 and
        // a time of (-2 + 6.633)/2 ≈ 2.32.
        if (moveAcc != 0)
        {
            //如果有加速度
            float t5 = moveSpeed * moveSpeed - 2f * moveAcc * -moveDistance;
            // A clearly negative t5 means the movement stops before covering the distance, and the
            // result is 0. Values between -0.01 and 0 are treated as rounding and clamped to 0.
            if (t5 < -0.01f)
            {
                time = 0f;
            }
            else
            {
                if (t5 < 0f)
                {
                    t5 = 0f;
                }
                time = (-moveSpeed + Mathf.Sqrt(t5)) / moveAcc;
            }
        }
        else
        {
            // Without acceleration the time is distance divided by speed. A zero speed yields
            // infinity or NaN here instead of throwing.
            time = moveDistance / moveSpeed;
        }
        return time;
    }

    /// <summary>
    /// 9孔板，是否能镶嵌对应宝石类型
    /// </summary>
    /// <param name="profession"></param>
    /// <param name="itemType"></param>
    /// <returns></returns>
    public static bool IsGemTypeFit(int profession, int itemType)
    {
        // A profession without a row can take no gem type.
        Tab_GemSetLimit gemSetLimitById = TableManager.GetGemSetLimitByID(profession, 0);
        if (gemSetLimitById == null)
            return false;

        // The eight slot limit strings are checked in order, and a match in any slot is enough.
        List<string> gemsPosLimitList = new List<string>();
        gemsPosLimitList.Add(gemSetLimitById.WeaponLimit);
        gemsPosLimitList.Add(gemSetLimitById.BracersLimit);
        gemsPosLimitList.Add(gemSetLimitById.NecklaceLimit);
        gemsPosLimitList.Add(gemSetLimitById.RingLimit);
        gemsPosLimitList.Add(gemSetLimitById.HatLimit);
        gemsPosLimitList.Add(gemSetLimitById.ArmorLimit);
        gemsPosLimitList.Add(gemSetLimitById.BeltLimit);
        gemsPosLimitList.Add(gemSetLimitById.ShoesLimit);

        for (var i = 0; i < gemsPosLimitList.Count; i++)
        {
            // Each limit is a '|'-separated list of type numbers. An entry that fails to parse
            // becomes 0, so itemType 0 matches any empty or malformed entry.
            string[] posLimitArray = gemsPosLimitList[i].Split('|');
            for (var pLimit = 0; pLimit < posLimitArray.Length; pLimit++)
            {
                int bonusType = 0;
                int.TryParse(posLimitArray[pLimit], out bonusType);

                if (itemType == bonusType)
                {
                    return true;
                }
            }
        }

        return false;
    }

    #region 活动开启时间

    /// <summary>
    /// 获取活动开启状态
    /// </summary>
    /// <param name="ActivityID"></param>
    /// <returns></returns>
    public static bool IsActivityBegin(int ActivityID)
    {
        // IDs greater than the number of table rows return false before any lookup.
        if (ActivityID > TableManager.GetActiveValue().Count)
        {
            return false;
        }
    
        //服务器时间取得仅仅是时间 年月日都没有 所以可以忽略时区问题
        DateTime dt = GameManager.gameManager.TongMgr.Servertime;

        Tab_ActiveValue activeValue = TableManager.GetActiveValueByID(ActivityID, 0);
        

        if (activeValue != null && activeValue.ActiveWeek != null)
        {

            // This is a copy of the configured weekdays. An empty list means the activity never
            // opens.
            List<int> allWeek = new List<int>(activeValue.ActiveWeek);

            if (allWeek.Count <= 0)
            {
                return false;
            }

            int timeWeek = (int)dt.DayOfWeek;
            // Sunday (0) becomes 7 so the check matches weekdays stored as 1 to 7, the same
            // numbering as ServerTickToDayInWeek.
            timeWeek = timeWeek == 0 ? 7 : timeWeek;
            if (!(allWeek.Contains(timeWeek)))
            {
                return false;
            }

           string  activeTime = activeValue.ActiveTime;
            if ( activeTime == null)
            {
                return  false; 
            }

            // ActiveTime holds '&'-separated windows, each written "HH:MM*HH:MM".
            string[] strArray = activeTime.Split('&');

            if(strArray.Length <= 0)
            {
                return true;
            }

            // A lone "-1" opens the activity all day on the allowed weekdays.
            if ( strArray.Length == 1 && strArray[0].Equals("-1"))
            {
                return true; 
            }

            for( int i = 0 ; i < strArray.Length ;i++)
            {
                string[] subtime = strArray[i].Split('*');
                // A window without both a start and an end part is skipped, and the remaining
                // windows are still checked.
                if (subtime.Length >= 2)
                {
                    string szTime1 = subtime[0];
                    string szTime2 = subtime[1];

                    string[] timeOne = szTime1.Split(':');
                    string[] timeTwo = szTime2.Split(':');

                    if (timeOne.Length >= 2 && timeTwo.Length >= 2)
                    { 
                        // Window bounds are counted in seconds since midnight, with an inclusive
                        // start and an exclusive end. "10:00*12:30" gives 36000 to 45000, so
                        // 12:29:59 (44999) is open and 12:30:00 is not. Int32.Parse throws
                        // FormatException on non-numeric hours or minutes.
                        int startTime =(int) Int32.Parse(timeOne[0]) * 3600 + Int32.Parse(timeOne[1]) * 60;
                        int endTime = (int)Int32.Parse(timeTwo[0]) * 3600 + Int32.Parse(timeTwo[1]) * 60;

                        int nowTime = dt.Hour * 3600 + dt.Minute*60 + dt.Second;
                        if( startTime <= nowTime && nowTime < endTime)
                        {
                            return true ; 
                        }
                    }
                }
            }
        }

        return false;
    }

    #endregion
    

    /// <summary>
    /// 取天赋加成
    /// </summary>
    /// <returns></returns>
    public static int GetGemSpiritExtraByItemUnit(SItemUnitClient itemUnit, int gemPos)
    {
        // Only gem positions 0 to 4 are accepted; any other value gives no bonus.
        if (gemPos < 0 || gemPos > 4)
        {
            return 0;
        }

        int[] itemBless = itemUnit.gemSpiritInfo;

        // The lowest quality among filled slots. It stays 10 when every slot is empty, which then
        // yields no bonus.
        int minQuality = 10;
        int extraValue = 0;
        for (int i = 0; i < 4; i++)
        {
            // Each position owns four consecutive entries, so position 2 reads gemSpiritInfo[8] to
            // [11].
            int slotx = gemPos * 4 + i;

            int id = itemUnit.gemSpiritInfo[slotx];

            if (id != 0)
            {
                Tab_ItemBless blessItem = TableManager.GetItemBlessByID(id , 0 ) ;
                if (blessItem.Quality < minQuality)
                {
                    minQuality = blessItem.Quality;
                }
            }
        }

        // The bonus comes from the lowest quality among the filled slots. Qualities 1 to 5 map to
        // config rows 42 to 46, so a lowest quality of 3 reads row 44. A lowest quality outside 1
        // to 5 gives 0.
        if (minQuality > 0 && minQuality <= 5)
        {
            Tab_ConfigForClientAndServer extraConfig = TableManager.GetConfigForClientAndServerByID(41 + minQuality , 0  );
            int rate = extraConfig.Value;

            extraValue = rate;
        }

        return extraValue;
    }

    public static int GetGemSpiritExtraByGemPos(int gemPos)
    {
        // Follows the same rule as GetGemSpiritExtraByItemUnit, but reads the player's
        // gemSpiritPropertyIDArray and accepts positions 0 to 31. It returns 0 when there is no
        // client character.
        if (gemPos < 0 || gemPos >= 32)
        {
            return 0;
        }

        ClientCI cci = ClientCI.GetClientCI();
        if (cci == null)
        {
            return 0;
        }

        int extraValue = 0;

        // Position 5 reads indices 20 to 23, and the highest position, 31, reads indices 124 to
        // 127.
        int baseIndex = gemPos * 4;  

        int minQuality = 10;

        for (int i = 0; i < 4; i++)
        {
            int slotx = baseIndex + i;

            int id = cci.gemSpiritPropertyIDArray[slotx];

            if (id != 0)
            {
                Tab_ItemBless blessItem = TableManager.GetItemBlessByID(id, 0);
                if (blessItem.Quality < minQuality)
                {
                    minQuality = blessItem.Quality;
                }
            }
        }

        // As above, a lowest quality q between 1 and 5 reads config row 41 + q as the bonus.
        if (minQuality > 0 && minQuality <= 5)
        {
            Tab_ConfigForClientAndServer extraConfig = TableManager.GetConfigForClientAndServerByID(41 + minQuality, 0);
            int rate = extraConfig.Value;

            extraValue = rate;
        }

        return extraValue;
    }

    /// <summary>
    /// 由职业ID获得对应的职业类型（角色觉醒用到）
    /// </summary>
    public static int GetProfessionTypeByProfessionID(int professionID)
    {
        // Rows are fetched by IDs 1 up to the table count, so the IDs must run without gaps. The
        // first missing ID is logged and the method returns 0.
        int playerCombinationCount = TableManager.GetPlayerCombination().Count;
        for (int i = 0; i < playerCombinationCount; i++)
        {
            Tab_PlayerCombination tabPlayerCombination = TableManager.GetPlayerCombinationByID(i + 1, 0);
            if (tabPlayerCombination == null)
            {
                Debug.LogError("PlayerComBination.txt error in "+(i+1)+" line! ");
                return 0;
            }
            // Each row pairs two profession IDs as "a*b", and the returned type is the row's ID.
            // For example, row 3 holding "5*6" maps both 5 and 6 to 3.
            string[] professions = tabPlayerCombination.Combination.Split('*');
            if (professions.Length != 2)
            {
                // A row that does not hold exactly two entries is logged and skipped; the search
                // goes on.
                Debug.LogError("PlayerComBination.txt error in "+(i+1)+" line! profession num is not 2");
                continue;
            }
            // Convert.ToInt32 throws on a non-numeric entry.
            if (professionID == Convert.ToInt32(professions[0]) || professionID == Convert.ToInt32(professions[1]))
            {
                return i + 1;
            }

        }

        return 0;
    }

    /// <summary>
    /// 通过物品id判断是否为觉醒装备
    /// itemID：物品ID
    /// </summary>
    public static bool IsItemAwakened(int itemID)
    {
        // Scans rows in ID order and stops at the first row that names the item. As base equipment
        // (EquipId) it is not awakened; as result equipment (ResultEquip) it is.
        int itemRoleJueXingCount = TableManager.GetItemRoleJueXing().Count;
        for (int i = 0; i < itemRoleJueXingCount; i++)
        {
            Tab_ItemRoleJueXing tabItemRoleJueXing = TableManager.GetItemRoleJueXingByID(i + 1, 0);
            if (tabItemRoleJueXing == null)
            {
                Debug.LogError("Item_RoleJueXing.txt error in "+(i+1)+" line! ");
                return false;
            }
            // EquipId is checked first, so an ID listed as both in the same row counts as not
            // awakened.
            if (itemID == tabItemRoleJueXing.EquipId)
            {
                return false;
            }
            if (itemID == tabItemRoleJueXing.ResultEquip)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 判断物品是否可以被觉醒
    /// itemID：物品ID
    /// </summary>
    public static bool IsItemCanAwakened(int itemID)
    {
        int itemRoleJueXingCount = TableManager.GetItemRoleJueXing().Count;
        for (int i = 0; i < itemRoleJueXingCount; i++)
        {
            Tab_ItemRoleJueXing tabItemRoleJueXing = TableManager.GetItemRoleJueXingByID(i + 1, 0);
            if (tabItemRoleJueXing == null)
            {
                Debug.LogError("Item_RoleJueXing.txt error in "+(i+1)+" line! ");
                return false;
            }
            // The checks are reversed from IsItemAwakened: a ResultEquip hit is already awakened
            // and gives false, while an EquipId hit gives true.
            if (itemID == tabItemRoleJueXing.ResultEquip)
            {
                return false;
            }
            if (itemID == tabItemRoleJueXing.EquipId )
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 通过物品id获取纹饰满的件数（用于将没有装备的装备显示在装备纹饰界面）
    /// itemID：物品ID
    /// </summary>
    public static int GetItemMaxQuenching(int itemID)
    {
        int itemRoleJueXingCount = TableManager.GetItemRoleJueXing().Count;
        for (int i = 0; i < itemRoleJueXingCount; i++)
        {
            Tab_ItemRoleJueXing tabItemRoleJueXing = TableManager.GetItemRoleJueXingByID(i + 1, 0);
            if (tabItemRoleJueXing == null)
            {
                Debug.LogError("Item_RoleJueXing.txt error in "+(i+1)+" line! ");
                return 0;
            }
            // TotalNum is returned only for base equipment. Result equipment, an item found in no
            // row, or a missing row all give 0.
            if (itemID == tabItemRoleJueXing.EquipId)
            {
                return tabItemRoleJueXing.TotalNum;
            }
            if (itemID == tabItemRoleJueXing.ResultEquip)
            {
                return 0;
            }
        }
        return 0;
    }

    /// <summary>
    /// 获取装备的成套名称数组（用于在装备套装界面显示装备对应的名称）
    /// </summary>
    public static string[] GetAwakenSuiteList(int itemID)
    {
        // Goes from the item to its RoleSuite ID, then to the suite row, and splits that row's
        // ItemList on '*'. It returns null when the item row, the suite row or the list text is
        // missing or empty.
        Tab_ItemBase tabItemBase = TableManager.GetItemBaseByID(itemID, 0);
        if (tabItemBase == null)
        {
            return null;
        }

        Tab_ItemRoleSuite tabItemRoleSuite = TableManager.GetItemRoleSuiteByID(tabItemBase.RoleSuite, 0);
        if (tabItemRoleSuite == null)
        {
            return null;
        }

        return GlobalFunction.StringToStringArray(tabItemRoleSuite.ItemList, "*");

    }
}
