// Stand-in for the NGUI asset (UICamera, UIEventListener, EventDelegate, UIButtonMessage): UI events are routed by UICamera.Notify to the handlers and delegates that objects hold.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Delivers UI events by hand in this stub. Notify passes each event to UICamera's static onClick
/// and onPress delegates, then by SendMessage to the object and to genericEventHandler. There,
/// UIEventListener and UIButtonMessage turn the messages into delegate calls or into more messages.
/// Tap plays a full press, release and click. EventDelegate lists hold callbacks that run in order,
/// and one-shot entries are dropped after they run.
/// </summary>
public class UICamera : MonoBehaviour
{
    public enum ClickNotification { None, Always, BasedOnDelta }

    public class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 lastPos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public GameObject last;
        public GameObject current;
        public GameObject pressed;
        public float pressTime;
        public ClickNotification clickNotification = ClickNotification.Always;
    }

    public class Touch
    {
        public int fingerId;
        public TouchPhase phase = TouchPhase.Began;
        public Vector2 position;
    }

    public delegate bool GetKeyStateFunc(KeyCode key);
    public delegate float GetAxisFunc(string name);
    public delegate bool GetAnyKeyFunc();
    public delegate MouseOrTouch GetMouseDelegate(int button);
    public delegate MouseOrTouch GetTouchDelegate(int id, bool createIfMissing);
    public delegate void RemoveTouchDelegate(int id);
    public delegate void OnScreenResize();
    public delegate void OnCustomInput();
    public delegate void OnSchemeChange();
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
    public delegate void MoveDelegate(Vector2 delta);
    public delegate int GetTouchCountCallback();
    public delegate Touch GetTouchCallback(int index);

    public static BetterList<UICamera> list = new BetterList<UICamera>();

    public static OnScreenResize onScreenResize;
    public static VoidDelegate onClick;
    public static BoolDelegate onPress;

    public static Vector2 lastEventPosition = Vector2.zero;
    public static Vector3 lastWorldPosition = Vector3.zero;
    public static UICamera current = null;
    public static Camera currentCamera = null;
    public static int currentTouchID = -100;
    public static MouseOrTouch currentTouch = null;
    public static GameObject fallThrough;
    public static GameObject genericEventHandler;

    static GameObject mHover;
    static GameObject mSelected;
    static readonly Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();
    static int mNotifying = 0;
    static int mLastWidth, mLastHeight;

    public LayerMask eventReceiverMask = -1;
    public bool autoHideCursor = true;

    Camera mCam;

    public Camera cachedCamera { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }

    public static Camera mainCamera { get { UICamera mouse = eventHandler; return mouse != null ? mouse.cachedCamera : null; } }
    public static UICamera eventHandler { get { for (int i = 0; i < list.size; ++i) { UICamera cam = list[i]; if (cam != null && cam.enabled && cam.gameObject.activeInHierarchy) return cam; } return null; } }

    public static GameObject hoveredObject { get { return mHover; } set { Change(ref mHover, value, "OnHover"); } }

    public static GameObject selectedObject { get { return mSelected; } set { Change(ref mSelected, value, "OnSelect"); } }

    // Moves a hover or selection: the old object hears message(false) while none is held, then the new one message(true).
    static void Change(ref GameObject current, GameObject value, string message)
    {
        if (current == value) return;
        GameObject old = current;
        current = null;
        if (old != null) Notify(old, message, false);
        current = value;
        if (current != null) Notify(current, message, true);
    }

    public static MouseOrTouch GetTouch(int id, bool createIfMissing = false)
    {
        MouseOrTouch t;
        if (!mTouches.TryGetValue(id, out t) && createIfMissing)
        {
            t = new MouseOrTouch();
            t.pressTime = Time.realtimeSinceStartup;
            mTouches[id] = t;
        }
        return t;
    }

    public static UICamera FindCameraForLayer(int layer)
    {
        int layerMask = 1 << layer;
        for (int i = 0; i < list.size; ++i)
        {
            UICamera cam = list[i];
            Camera uc = cam != null ? cam.cachedCamera : null;
            if (uc != null && (uc.cullingMask & layerMask) != 0) return cam;
        }
        return null;
    }

    /// <summary>
    /// Delivers one UI event: the matching global delegate hears it first, then the object (or fallThrough when
    /// there is none) gets the message by SendMessage, and so does genericEventHandler.
    /// </summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (mNotifying > 10) return;
        ++mNotifying;
        try
        {
            // NGUI's UICamera.Notify sends the message only to go, when it is active, and to the
            // generic handler. This stub also calls the static onClick and onPress delegates, and
            // it uses fallThrough when go is null.
            GameObject target = go != null ? go : fallThrough;
            switch (funcName)
            {
                case "OnClick": if (onClick != null) onClick(target); break;
                case "OnPress": if (onPress != null) onPress(target, (bool)obj); break;
            }
            if (target != null && target.activeInHierarchy)
            {
                target.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
                if (genericEventHandler != null && genericEventHandler != target)
                    genericEventHandler.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
            }
        }
        finally { --mNotifying; }
    }

    /// <summary>A full tap on go at a screen position: press, release and click, with currentTouch set as during input.</summary>
    public static void Tap(GameObject go, Vector2 screenPos)
    {
        MouseOrTouch touch = GetTouch(-1, true);
        touch.pos = touch.lastPos = screenPos;
        touch.delta = touch.totalDelta = Vector2.zero;
        touch.current = touch.last = touch.pressed = go;
        touch.clickNotification = ClickNotification.Always;
        currentTouch = touch;
        currentTouchID = -1;
        lastEventPosition = screenPos;
        current = eventHandler;
        currentCamera = current != null ? current.cachedCamera : null;
        if (currentCamera != null) lastWorldPosition = currentCamera.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0f));
        Notify(go, "OnPress", true);
        selectedObject = go;
        Notify(go, "OnPress", false);
        if (touch.clickNotification != ClickNotification.None) Notify(go, "OnClick", null);
        touch.pressed = null;
        currentTouch = null;
        currentTouchID = -100;
    }

    protected virtual void OnEnable() { list.Add(this); list.Sort(CompareFunc); }
    protected virtual void OnDisable() { list.Remove(this); }

    static int CompareFunc(UICamera a, UICamera b)
    {
        float da = a.cachedCamera != null ? a.cachedCamera.depth : 0f, db = b.cachedCamera != null ? b.cachedCamera.depth : 0f;
        return db.CompareTo(da);
    }

    /// <summary>
    /// Only tracks screen size, and only on the first camera in the list: onScreenResize fires when
    /// the size changes after the first measurement. NGUI's UICamera.Update also reads mouse, touch
    /// and key input, raycasts and sends the events. Here, events reach objects only through Notify
    /// and Tap.
    /// </summary>
    protected virtual void Update()
    {
        if (list.size == 0 || list[0] != this) return;
        if (Screen.width != mLastWidth || Screen.height != mLastHeight)
        {
            bool first = mLastWidth == 0 && mLastHeight == 0;
            mLastWidth = Screen.width;
            mLastHeight = Screen.height;
            if (!first && onScreenResize != null) onScreenResize();
        }
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);

    public object parameter;
    public VoidDelegate onClick;
    public BoolDelegate onHover;
    public BoolDelegate onPress;
    public VectorDelegate onDrag;

    /// <summary>
    /// Only click, hover, press and drag messages reach a delegate here. NGUI's UIEventListener
    /// also has delegates such as onSelect, onScroll, onDoubleClick and onKey.
    /// </summary>
    protected virtual void OnClick() { if (onClick != null) onClick(gameObject); }
    protected virtual void OnHover(bool isOver) { if (onHover != null) onHover(gameObject, isOver); }
    protected virtual void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    protected virtual void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class UIButtonMessage : MonoBehaviour
{
    public enum Trigger { OnClick, OnMouseOver, OnMouseOut, OnPress, OnRelease, OnDoubleClick }

    public GameObject target;
    public string functionName;
    public Trigger trigger = Trigger.OnClick;
    public bool includeChildren = false;

    protected virtual void OnHover(bool isOver) { if ((isOver && trigger == Trigger.OnMouseOver) || (!isOver && trigger == Trigger.OnMouseOut)) Send(); }
    protected virtual void OnPress(bool isPressed) { if ((isPressed && trigger == Trigger.OnPress) || (!isPressed && trigger == Trigger.OnRelease)) Send(); }
    protected virtual void OnClick() { if (trigger == Trigger.OnClick) Send(); }
    protected virtual void OnDoubleClick() { if (trigger == Trigger.OnDoubleClick) Send(); }

    void Send()
    {
        if (string.IsNullOrEmpty(functionName) || !enabled) return;
        GameObject go = target != null ? target : gameObject;
        if (includeChildren)
        {
            foreach (Transform t in go.GetComponentsInChildren<Transform>())
                t.gameObject.SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
        }
        else go.SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
    }
}

[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;

    public bool oneShot = false;
    Callback mCachedCallback;

    public EventDelegate() { }
    public EventDelegate(Callback call) { Set(call); }
    public EventDelegate(MonoBehaviour target, string methodName) { Set(target, methodName); }

    public MonoBehaviour target { get { return mTarget; } set { mTarget = value; mCachedCallback = null; } }
    public string methodName { get { return mMethodName; } set { mMethodName = value; mCachedCallback = null; } }
    public bool isValid { get { return mCachedCallback != null || (mTarget != null && !string.IsNullOrEmpty(mMethodName)); } }
    public bool isEnabled { get { if (mTarget == null) return mCachedCallback != null; return mTarget.enabled; } }

    void Set(Callback call)
    {
        mCachedCallback = call;
        mTarget = (call != null) ? call.Target as MonoBehaviour : null;
        mMethodName = (call != null) ? call.Method.Name : null;
    }

    public void Set(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
        mCachedCallback = null;
    }

    /// <summary>Calls the held callback; one given only by target and method name is found by reflection.</summary>
    public bool Execute()
    {
        // The reflection search only finds methods without parameters. A method that takes
        // arguments logs an error and returns false. NGUI's EventDelegate can call such methods
        // with its stored parameters.
        if (mCachedCallback == null && mTarget != null && !string.IsNullOrEmpty(mMethodName))
        {
            MethodInfo mi = null;
            for (Type t = mTarget.GetType(); t != null && mi == null; t = t.BaseType)
                mi = t.GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (mi == null)
            {
                Debug.LogError("Could not find method '" + mMethodName + "' on " + mTarget.GetType());
                return false;
            }
            mCachedCallback = (Callback)Delegate.CreateDelegate(typeof(Callback), mTarget, mi);
        }
        if (mCachedCallback == null) return false;
        mCachedCallback();
        return true;
    }

    public override bool Equals(object obj)
    {
        if (obj == null) return !isValid;
        Callback cb = obj as Callback;
        if (cb != null)
        {
            if (mCachedCallback != null && mCachedCallback.Equals(cb)) return true;
            return mTarget != null && ReferenceEquals(mTarget, cb.Target) && string.Equals(mMethodName, cb.Method.Name);
        }
        EventDelegate del = obj as EventDelegate;
        if (del != null)
        {
            if (mCachedCallback != null && del.mCachedCallback != null) return mCachedCallback.Equals(del.mCachedCallback);
            return ReferenceEquals(mTarget, del.mTarget) && string.Equals(mMethodName, del.mMethodName);
        }
        return false;
    }

    public override int GetHashCode() { return mMethodName != null ? mMethodName.GetHashCode() : 0; }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del == null) { ++i; continue; }
            // An exception thrown by a callback escapes this loop and stops the rest of the list.
            // NGUI's version catches and logs it, then goes on.
            del.Execute();
            if (i >= list.Count) break;
            if (list[i] != del) continue;
            if (del.oneShot) { list.RemoveAt(i); continue; }
            ++i;
        }
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate d in list) if (d != null && d.Equals(callback)) return d;
        EventDelegate del = new EventDelegate(callback);
        del.oneShot = oneShot;
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev.oneShot); }

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null) return;
        foreach (EventDelegate d in list) if (d != null && d.Equals(ev)) return;
        EventDelegate copy = new EventDelegate(ev.mTarget, ev.mMethodName);
        copy.mCachedCallback = ev.mCachedCallback;
        copy.oneShot = oneShot;
        list.Add(copy);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; ++i)
            if (list[i] != null && list[i].Equals(callback)) { list.RemoveAt(i); return true; }
        return false;
    }
}
