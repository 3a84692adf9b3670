// Stand-in for NGUI (Tasharen's UI toolkit), global namespace: widgets that hold their state (text,
// sprite name, colours, sizes, fill), buttons whose onClick list of EventDelegates runs when the host
// clicks them (NGUI sends the clicked object an "OnClick" message), tweens that play over their duration
// on the simulated clock and run their onFinished, and the NGUITools / NGUIMath helpers src/ calls.
// Nothing is drawn. Written from how src/ calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Imitates the NGUI classes the game calls, and no more. Widgets only keep their fields. Buttons
/// and event triggers run their onClick lists. Each tween moves a 0 to 1 factor by deltaTime over
/// duration on each Update, applies it, and runs onFinished when a Once tween ends. UIPlayTween
/// counts down the tweens of its group and runs its own onFinished after the last one ends.
/// </summary>
public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback callback;
    private readonly MonoBehaviour target;
    private readonly string methodName;

    public EventDelegate(Callback call) { callback = call; }
    public EventDelegate(MonoBehaviour target, string methodName) { this.target = target; this.methodName = methodName; }

    public void Execute()
    {
        if (callback != null) callback();
        else if (target != null) target.SendMessage(methodName);
    }

    private bool Is(Callback call) { return callback != null && callback.Equals(call); }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in list.ToArray()) d.Execute();
    }
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate found = list.FirstOrDefault(d => d.Is(callback));
        if (found != null) return found;
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }
    public static void Add(List<EventDelegate> list, EventDelegate ev) { if (!list.Contains(ev)) list.Add(ev); }
    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list.RemoveAll(d => d.Is(callback)) > 0;
    }
    public static void Set(List<EventDelegate> list, Callback callback) { list.Clear(); list.Add(new EventDelegate(callback)); }
}

public class UIWidgetContainer : MonoBehaviour { }

public class UIWidget : UIWidgetContainer
{
    public Color color = Color.white;
    public int width = 100;
    public int height = 100;
    public int depth;
    public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UIFont : MonoBehaviour { }

public class UILabel : UIWidget
{
    public string text = "";
    public int fontSize = 20;
    public Vector2 effectDistance = new Vector2(1f, 1f);
    public Font trueTypeFont;
    public UIFont bitmapFont;
    /// <summary>The label's font, whichever kind it is (a dynamic Font or a bitmap UIFont).</summary>
    public UnityEngine.Object ambigiousFont
    {
        get { return (UnityEngine.Object)trueTypeFont ?? bitmapFont; }
        set { trueTypeFont = value as Font; bitmapFont = value as UIFont; }
    }
}

public class UIBasicSprite : UIWidget
{
    public enum Flip { Nothing, Horizontally, Vertically, Both }
    public Flip flip = Flip.Nothing;
    public float fillAmount = 1f;
}

public class UISprite : UIBasicSprite { public string spriteName = ""; }
public class UI2DSprite : UIBasicSprite { public Sprite sprite2D; }
public class UITexture : UIBasicSprite { public Texture mainTexture; }

public class UIButton : UIWidgetContainer
{
    /// <summary>The button whose onClick is running.</summary>
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();
    public GameObject tweenTarget;
    public string normalSprite = "";
    public Color defaultColor = Color.white;
    private bool _isEnabled = true;

    public bool isEnabled
    {
        get { return enabled && _isEnabled; }
        set
        {
            _isEnabled = value;
            BoxCollider col = GetComponent<BoxCollider>();
            if (col != null) col.enabled = value;
        }
    }

    protected virtual void OnClick()
    {
        if (current != null || !isEnabled) return;
        current = this;
        try { EventDelegate.Execute(onClick); }
        finally { current = null; }
    }
}

public class UIEventTrigger : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    void OnClick() { EventDelegate.Execute(onClick); }
}

public class UIPanel : UIWidgetContainer
{
    public GameObject cachedGameObject { get { return gameObject; } }
}

public class UIGrid : UIWidgetContainer
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive = true;

    /// <summary>Lays the (active) children out in one column, cellHeight apart.</summary>
    public void Reposition()
    {
        int i = 0;
        foreach (Transform child in transform)
        {
            if (hideInactive && !child.gameObject.activeSelf) continue;
            // Always lays out one vertical column from the parent's origin and ignores cellWidth.
            // NGUI's UIGrid follows its arrangement (horizontal by default), maxPerLine and
            // sorting.
            child.localPosition = new Vector3(0f, -cellHeight * i++, child.localPosition.z);
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public bool disableDragIfFits;
    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
    /// <summary>
    /// Only zeroes the object's local position. NGUI's ResetPosition moves the content by its
    /// bounds so that it starts at the top-left of the panel's clipped area.
    /// </summary>
    public void ResetPosition() { transform.localPosition = Vector3.zero; }
}

public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    /// <summary>Moves the panel to its target at once (no spring is simulated).</summary>
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        // The strength argument is ignored. NGUI's SpringPanel eases toward the target over
        // several frames at that strength.
        SpringPanel sp = go.GetComponent<SpringPanel>() ?? go.AddComponent<SpringPanel>();
        sp.target = pos;
        go.transform.localPosition = pos;
        return sp;
    }
}

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }
    public Style style = Style.Once;
    public float duration = 1f;
    public float delay;
    public int tweenGroup;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private float factor;
    private float direction = 1f;
    private float startAt;

    public float tweenFactor { get { return factor; } }

    protected abstract void Apply(float f);

    void OnEnable() { startAt = Time.time + delay; }

    void Update()
    {
        if (Time.time < startAt) return;
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        factor += step * direction;
        bool finished = false;
        if (style == Style.Once && (factor >= 1f || factor <= 0f)) { factor = Mathf.Clamp01(factor); finished = true; }
        else if (style == Style.Loop && factor > 1f) factor -= 1f;
        else if (style == Style.PingPong && (factor > 1f || factor < 0f)) { factor = Mathf.Clamp01(factor); direction = -direction; }
        Apply(factor);
        if (finished)
        {
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    public void Play(bool forward)
    {
        direction = forward ? 1f : -1f;
        startAt = Time.time + delay;
        enabled = true;
        if (duration <= 0f) Update();
    }
    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }
    public void ResetToBeginning()
    {
        factor = direction > 0f ? 0f : 1f;
        Apply(factor);
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    protected override void Apply(float f)
    {
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) w.alpha = from + (to - from) * f;
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white, to = Color.white;
    protected override void Apply(float f)
    {
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) w.color = new Color(from.r + (to.r - from.r) * f, from.g + (to.g - from.g) * f, from.b + (to.b - from.b) * f, from.a + (to.a - from.a) * f);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    protected override void Apply(float f) { transform.localScale = Vector3.Lerp(from, to, f); }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    protected override void Apply(float f) { transform.localPosition = Vector3.Lerp(from, to, f); }
}

/// <summary>Plays the tweens of its target (or its own object) when told to, or when clicked; as set, it
/// enables the target first and disables it when the tweens are done.</summary>
public class UIPlayTween : MonoBehaviour
{
    public enum EnableCondition { DoNothing, EnableThenPlay, IgnoreDisabledState }
    public enum DisableCondition { DisableAfterReverse = -1, DoNotDisable = 0, DisableAfterForward = 1 }

    public GameObject tweenTarget;
    public int tweenGroup;
    public bool includeChildren;
    public bool playOnClick;
    public EnableCondition ifDisabledOnPlay = EnableCondition.DoNothing;
    public DisableCondition disableWhenFinished = DisableCondition.DoNotDisable;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        if (!go.activeSelf)
        {
            if (ifDisabledOnPlay != EnableCondition.EnableThenPlay) return;
            go.SetActive(true);
        }
        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>();
        tweens = tweens.Where(t => t.tweenGroup == tweenGroup).ToArray();
        int left = tweens.Length;
        EventDelegate.Callback finished = () =>
        {
            if ((forward && disableWhenFinished == DisableCondition.DisableAfterForward) ||
                (!forward && disableWhenFinished == DisableCondition.DisableAfterReverse)) go.SetActive(false);
            EventDelegate.Execute(onFinished);
        };
        foreach (UITweener t in tweens)
        {
            EventDelegate.Callback done = null;
            done = () => { EventDelegate.Remove(t.onFinished, done); if (--left == 0) finished(); };
            EventDelegate.Add(t.onFinished, done);
            t.Play(forward);
        }
        if (tweens.Length == 0) finished();
    }

    void OnClick() { if (playOnClick && enabled) Play(true); }
}

public static class NGUITools
{
    /// <summary>Switches the object on or off; switched on, a block whose children are all off gets them all on too.</summary>
    public static void SetActive(GameObject go, bool state)
    {
        if (!go) return;
        if (state && go.transform.childCount > 0 && Enumerable.Range(0, go.transform.childCount).All(i => !go.transform.GetChild(i).gameObject.activeSelf))
            for (int i = 0; i < go.transform.childCount; i++) go.transform.GetChild(i).gameObject.SetActive(true);
        go.SetActive(state);
    }

    /// <summary>Calls funcName on every T in the object and its children (inactive ones too).</summary>
    public static void ExecuteAll<T>(GameObject root, string funcName) where T : Component
    {
        foreach (T c in root.GetComponentsInChildren<T>(true))
            if (c is MonoBehaviour b) Player.Guard(() => Player.Method(b.GetType(), funcName)?.Invoke(b, null), typeof(T).Name + "." + funcName);
    }
}

public static class NGUIMath
{
    /// <summary>Puts a UI transform over a world position; both cameras see one plain space here.</summary>
    public static void OverlayPosition(Transform trans, Vector3 pos, Camera worldCam, Camera myCam)
    {
        // Both cameras are ignored and z is kept. NGUI maps the point through worldCam's viewport
        // into myCam's world space.
        trans.position = new Vector3(pos.x, pos.y, trans.position.z);
    }
    public static void OverlayPosition(Transform trans, Transform target)
    {
        OverlayPosition(trans, target.position, null, null);
    }
}
