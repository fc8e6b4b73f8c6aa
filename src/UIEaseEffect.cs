/*
 * Plays a bounce position tween between (FromPosX, FromPosY) and (ToPosX, ToPosY) through a
 * UIPlayTween on the same object. Awake finds or adds both components and keeps the tween
 * disabled. Start copies the settings and links the two through tween group 1000. Play runs
 * forward with BounceEaseOut and PlayReverse runs backward with BounceEaseIn; each replaces the
 * finish callback so the matching flag is set when it ends.
 */
using UnityEngine;

public class UIEaseEffect : MonoBehaviour
{
    public int ToPosX = 0;  
    public int ToPosY = 200;
    public float Duration = 1.0f;
    public int FromPosY = 0;
    public int FromPosX = 0;
    
    private UIPlayTween playTween;
    private TweenPosition tweenPos;

    //监听效果是否播放完
    private bool isPlayFinished;
    private bool isPlayReverseFinished;

    void Awake() 
    {
        playTween = gameObject.GetComponent<UIPlayTween>() as UIPlayTween;
        if (playTween == null)
        {
            playTween = gameObject.AddComponent<UIPlayTween>();
        }

        tweenPos = gameObject.GetComponent<TweenPosition>() as TweenPosition;
        if (tweenPos == null)
        {
            tweenPos = gameObject.AddComponent<TweenPosition>();
        }
        // An enabled TweenPosition starts running, so it stays off until Play or PlayReverse
        // drives it.
        tweenPos.enabled = false;
    }

    void Start()
    {
        if (playTween == null || tweenPos == null)
            return;

        // Both positions get z = 0.
        tweenPos.to = new Vector3(ToPosX, ToPosY);
        tweenPos.from = new Vector3(FromPosX, FromPosY);
        tweenPos.method = UITweener.Method.BounceEaseOut;

        // UIPlayTween only drives tweeners in its own group, so both must use 1000. With
        // includeChildren on, children's group-1000 tweeners also play.
        tweenPos.tweenGroup = 1000;
        tweenPos.duration = Duration;        

        playTween.tweenGroup = 1000;
        // Each play restarts from the beginning instead of continuing from the current point.
        playTween.resetOnPlay = true;
        playTween.includeChildren = true;
        // A disabled object is enabled first and then played.
        playTween.ifDisabledOnPlay = AnimationOrTween.EnableCondition.EnableThenPlay;  
    }

    public void Play()
    { 
    	//监听播放完毕
		playTween.onFinished.Clear();
		tweenPos.method = UITweener.Method.BounceEaseOut;
        // Clearing first leaves one handler, so a forward run cannot also set the reverse flag.
        EventDelegate.Add(playTween.onFinished, OnPlayFinished);
        isPlayFinished = false;

        playTween.playDirection = AnimationOrTween.Direction.Forward;
        playTween.Play(true);
    }

    public void PlayReverse()
    {
        //监听播放完毕
        playTween.onFinished.Clear();
        tweenPos.method = UITweener.Method.BounceEaseIn;
        // Same replacement as in Play, so only isPlayReverseFinished is set when this run ends.
        EventDelegate.Add(playTween.onFinished, OnPlayRevaerseFinished);
        isPlayReverseFinished = false;

        playTween.playDirection = AnimationOrTween.Direction.Reverse;
        playTween.Play(true);
    }

    public void OnPlayFinished()
    {
       isPlayFinished = true;
    }

     public void OnPlayRevaerseFinished()
    {
       isPlayReverseFinished = true;
    }
}
