/*
 * Base for scene objects. It holds an object ID, an attribute ID, a type, and a logical radius and
 * height, which are separate from the model size. Transform and GameObject lookups are cached
 * lazily. Positions are snapped to the navigation height, and the scaled size queries switch
 * between cached and direct access depending on whether Awake has run.
 */
using UnityEngine;

public class ObjPELRERA : MonoBehaviour
{
    //物体ID
    public int objID = 1;
    //物体属性ID
    public int objAttrID;
    // 物体种类
    protected GlobalDefine.ObjType objType = GlobalDefine.ObjType.OBJTYPE_INVALID;
    //对象半径
    public float objRaduis = 1;
    //对象高度，并不是模型高度
    public float objHeight = 1;

    /// <summary>
    /// Filled on first access by the properties below and cleared by Dispose.
    /// </summary>
    private Transform _cachedTransform;
    private GameObject _cachedGameObject;

    /// <summary>
    /// Set by Awake. Until then, position and size methods use transform directly rather than the
    /// cache.
    /// </summary>
    public bool bHasCallAwake = false;
    //得到对象类型
    public GlobalDefine.ObjType GetType()
    {
        // Returns the value subclasses set in their constructors. After Dispose it is
        // OBJTYPE_INVALID.
        return objType;
    }

    public Transform cachedTransform
    {
        get
        {
            // Unity's null comparison also treats a destroyed object as null, so the cache is
            // refilled rather than returning a dead reference.
            if (_cachedTransform == null)
            {
                _cachedTransform = transform;
            }
            return _cachedTransform;
        }
    }
    public GameObject cachedGameObject
    {
        get
        {
            if (_cachedGameObject == null)
            {
                _cachedGameObject = gameObject;
            }
            return _cachedGameObject;
        }
    }

    /// <summary>
    /// MonoBehaver接口
    /// </summary>
    public virtual void Awake()
    {
        bHasCallAwake = true;
    }

    /// <summary>
    /// 释放对象
    /// </summary>
    public virtual void Dispose()
    {
        // Resets to the values meaning "no object": IDs of -1 and a size of 1.
        objType = GlobalDefine.ObjType.OBJTYPE_INVALID;
        objID = -1;
        objAttrID = -1;

        objRaduis = 1.0f;
        objHeight = 1.0f;

        _cachedGameObject = null;
        _cachedTransform = null;
    }

    /// <summary>
    /// 绑定对象场景属性
    /// </summary>
    /// <returns></returns>
    public virtual bool InitObjAttr()
    {
        return true;
    }

    public virtual void SetPositionPELRERA(float x, float z)
    {
        // X and Z are kept, and Y always comes from the navigation height at that point.
        float height = PathFinder.GetHeight(x, z);
        if (bHasCallAwake)
        {
            cachedTransform.position = new Vector3(x, height, z);
        }
        else
        {
            transform.position = new Vector3(x, height, z);
        }
    }

    public virtual float GetPositionPELRERAHeight(float x,float z)
    {
        float height = PathFinder.GetHeight(x, z);
        return height;
    }
        

    /// <summary>
    /// 获取半径
    /// </summary>
    /// <returns></returns>
    public virtual float GetRadius()
    {
        return objRaduis;
    }

    /// <summary>
    /// 获取带缩放的半径
    /// </summary>
    /// <returns></returns>
    public virtual float GetRadiusWithScale()
    {
        if (bHasCallAwake)
        {
            // Only the X scale counts. A radius of 0.5 with a scale of 2 gives 1.
            return objRaduis * cachedTransform.localScale.x;

        }
        else
        {
            return objRaduis * transform.localScale.x;
        }

        
        
    }

    /// <summary>
    /// 设置半径
    /// </summary>
    public virtual void SetRadius(float radius)
    {
        objRaduis = radius;
    }

    /// <summary>
    /// 获取高度
    /// </summary>
    /// <returns></returns>
    public virtual float GetHeight()
    {
        return objHeight;
    }

    /// <summary>
    /// 获取带缩放的高度
    /// </summary>
    /// <returns></returns>
    public virtual float GetHeightWithScale()
    {
        if (bHasCallAwake)
        {
            // Only the Y scale counts. A height of 1.8 with a scale of 0.5 gives 0.9.
            return objHeight * cachedTransform.localScale.y;

        }
        else
        {
            return objHeight * transform.localScale.y;
        }
        
    }

    /// <summary>
    /// 设置高度
    /// </summary>
    public virtual void SetHeight(float height)
    {
        objHeight = height;
    }

    /// <summary>
    /// 是否可以交互
    /// </summary>
    /// <param name="showNotice">能否交互的情况下，是否显示提示字</param>
    /// <returns></returns>
    public virtual bool CanInteract(bool showNotice = false)
    {
        // Objects cannot be interacted with unless a subclass overrides this.
        return false;
    }
}
