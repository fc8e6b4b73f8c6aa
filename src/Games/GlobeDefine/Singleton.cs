    /// <summary>
    /// Callback that receives a loaded effect GameObject together with a caller-supplied object
    /// parameter.
    /// </summary>
    public delegate void LoadEffectCallBack(UnityEngine.GameObject effectObj, object param);
