/*
 * Moves a character along a ballistic jump from its current position to a destination. Begin
 * checks that the jump state is allowed, reads the current and next jump-point rows, chooses
 * animations, works out flight time and start velocity, and sets the update flag. Update advances
 * position each frame under gravity, ends exactly at the flight time, and then tries to start the
 * next leg through BeginQingGong. Stop runs when that fails or the character is dead: it puts the
 * character on ground height, leaves the jump state, resumes auto-search and moves the partner
 * along.
 */
using UnityEngine;
/// <summary>
/// Ñá²ëÏÔÊ¾Âß¼­
/// </summary>
public class QingGongControl : MonoBehaviour
{
    //ÌøÔ¾ÌùÍ¼ÐÎÌå²»Í¬Ê±»úµÄ¶¯×÷±í¿ØÖÆ
    public string animationBegin;
    public string animationFly;
    public string animationEnd;
    private bool bUpdating;
    private float dTime;
    private Vector3 v0Speed;
    private Vector3 vGravity;
    private ClientCha ownerCha;
    private int nextPointID;
    private int direction;
    /// <summary>
    /// Replaced by tGravity in each Begin; it must be negative for the height-based flight time
    /// square root to be real.
    /// </summary>
    private float gravity = -9.8f;      //ÖØÁ¦¼ÓËÙ¶È
    private float mFlyTime = 3.0f;        // ×ÜÈ¡¾àÊ±¼ä(Ãë)

    void Start()
    {
        
    }

    void Update()
    {
        // Setting LastStopRunTime each frame keeps the character counted as not running for the
        // whole flight.
        if (bUpdating && ownerCha)
        {
            ownerCha.LastStopRunTime = Time.time;
            float deltaTime = Time.deltaTime;
            // The last tick is clamped so elapsed time ends exactly at mFlyTime. Example: mFlyTime
            // 3, dTime 2.98, deltaTime 0.05 gives a step of 0.02 and dTime 3.
            if (dTime + deltaTime >= mFlyTime)	// ×îºóÒ»¸öTICK
            {
                deltaTime = mFlyTime - dTime;
                dTime = mFlyTime;
            }
            else
            {
                dTime += deltaTime;
            }

            ownerCha.transCached.position += v0Speed * deltaTime;
            // vGravity holds the fall velocity from the previous frame, because it is updated only
            // after this move.
            ownerCha.transCached.position += vGravity * deltaTime;

            ownerCha.SetChaRotation(Quaternion.LookRotation(v0Speed, Vector3.up));
            ownerCha.ResetShadow();

            // Fall velocity is gravity times elapsed time; for example, with gravity -9.8 at dTime
            // 0.5 it is -4.9.
            vGravity.y = gravity * dTime;

            // ¼ì²éÊÇ·ñ¶¯»­ÒÑ²¥·Å½áÊøÇÒ½ÇÉ«Æô¶¯½áÊø×´Ì¬
            if (dTime >= mFlyTime || ownerCha.IsDie())
            {
                // BeginQingGong is called before the death check. Stop runs if the next leg cannot
                // start or the character is dead; otherwise it is not called here.
                if (!ownerCha.BeginQingGong(nextPointID, direction, 0f) || ownerCha.IsDie())
                {
                    Stop();
                }
            }
        }
    }

    //Í³Ò»½Ó¿Ú
    public void Begin(ClientCha cha, Vector3 destination, float height, float time, float tGravity, Vector3 tAddSpeed, int _curPointID,int _nextPointID, int _direction)
    {
        // Checked before the table lookups, so a forbidden state leaves the control unchanged.
        if (!cha.stateManager.CanChangeState(GlobalDefine.RoleState.STATE_QINGGONG_BEGIN))
        {
            return;
        }

        //ÓÉÇÒ½ö½öÓÉÄ¿µÄµØ¶ø²»ÊÇÂ·¾¶À´¼ÆËã¹ý³Ì£¬¸ßÇáº¿Î´¼ì²é×ÖÌå×¢ÊÍ£¬
        //ËùÒÔÐèÒªÔÚÌøÔ¾Ç°½øÐÐ×ÖÌå×¢ÊÍµÄ¼ì²é£¬·ÀÖ¹ÀË·Ñ¡£
        //Í¬Ê±ÓÉÓÚ¸ßÇáº¿µÄÄ¿µÄµØÓºÓÐÄÚ²¿µÄ×ÖÌå×¢ÊÍ¼ì²éÂß¼­£¬
        //ËùÒÔÆäµ½´ïµÄÄ¿µÄµØÊ±£¬ÊÇÓÐ½¥½øÐÐ×ÖÌå×¢ÊÍµÄ¼ì²éÂß¼­£¬
        //ÕâÑù£¬ÆäÊµÊÇÔÚÂß¼­µÄÇ°°ë¶ÎÊ±¼äÀ´½øÐÐÌøÔ¾½»»¥£¬Ä¿µÄµØ×ÖÌå×¢ÊÍ¼ì²é£¬
        //ºóÒ»¶ÎÊ±¼äÀ´ÏÔÊ¾×ÖÌå¼°×ÖÌå×¢ÊÍ¡£
        //´Ë´¦µÄÄ¿µÄµã£¬Ö»ÔÚÓÉÏÂÒ»Ìø¹ýÀ´Ê±²Å»á¼ì²é×ÖÌå×¢ÊÍ¡£

        GCGame.Table.Tab_QingGongPoint tabInfo2 = GCGame.Table.TableManager.GetQingGongPointByID(_nextPointID, 0);
        if (tabInfo2 == null)
        {
            return;
        }

        GCGame.Table.Tab_QingGongPoint tabInfo = GCGame.Table.TableManager.GetQingGongPointByID(_curPointID, 0);
        if (tabInfo == null)
        {
            return;
        }

        // Flat jumps whose time differs from the table's Time start with the fly animation instead
        // of the begin animation.
        this.animationBegin = (height == 0f && time != tabInfo.Time) ? tabInfo.AnimationFly : tabInfo.AnimationBegin;
        this.animationFly = tabInfo.AnimationFly;
        this.animationEnd = tabInfo.AnimationEnd;
        
        // The state change comes before any flight field is set, so a refusal leaves the previous
        // flight data in place.
        if(!cha.stateManager.ChangeState(GlobalDefine.RoleState.STATE_QINGGONG_BEGIN,0))
        {
            return;
        }
        

        //¸ù¾Ý¹Ø¼üÖ¡¿ØÖÆÌùÍ¼ÐÎÌåÓë¶¯×÷µÄ½»»¥£¬¿ØÖÆ½»»¥µÄËÙÂÊ£¬Ã¿Ê±¼äË³ÐòÓÐÓÐÒ»¶¨µÄÊ±¼ä²É¼¯½»»¥ÐÅÏ¢ Ê±¼äµÚÒ»£¬Ê±¼äÎªÆô¶¯Ìø Ê±¼äµÚÒ»£¬¸ß¶È +
        gravity = tGravity;
        ownerCha = cha;
        nextPointID = _nextPointID;
        direction = _direction;

        Vector3 srcPosition = cha.transCached.position;

        if (height > 0f)
        {
            // Height fixes the flight time as sqrt(-2h/g). Example: height 4.9 with gravity -9.8
            // gives 1 second.
            mFlyTime = Mathf.Sqrt(-2f * height / gravity);
        }
        else
        {
            mFlyTime = time;
        }

        // Start velocity is chosen so that v0·t + ½·g·t² reaches the destination. Example: equal
        // heights, t = 1 and g = -9.8 give an upward speed of 4.9.
        v0Speed = new Vector3(
            (destination.x - srcPosition.x) / mFlyTime,
            (destination.y - srcPosition.y) / mFlyTime - 0.5f * gravity * mFlyTime,
            (destination.z - srcPosition.z) / mFlyTime);

        // The extra velocity is added only to height-driven jumps.
        if (height > 0)
        {
            v0Speed += tAddSpeed;
        }

        // Resetting these lets a new leg start from zero elapsed time and no fall velocity.
        vGravity = Vector3.zero;
        dTime = 0f;
        bUpdating = true;

        //ÉèÖÃPlayÊ±³¤°´Èç¹ûÊÇÖ÷½ÇËù´¦Çé¾³Ó°Ïìºó³ö·¢Ê±¼ä¿ØÖÆ£¬×î³õáÈÈÛËÙ¶ÈÊ±¼äÏàÍ¬£¬
        //µ±³ö·¢Ê±¼äÒª²»Ê±¼äÒªÇó²»Í¬ÔòÐèÒª¿ØÖÆ£¬ÔÚÈ¡¾à¹ý³ÌÖÐÂß¼­Ê±¼äÒªÈ¡¾à²¥·Å¶¯»­ºó¼õÈ¥³ö·¢Ê±¼äÐèÒª³öÏÖµÄ¶¯»­²¥·Å£¬Ïà¾à¾àÀëÒ²²»Í¬
        bool pIsOpen = true;
        // With height 0, mFlyTime equals time here, so this matches the earlier animation rule and
        // also turns off the take-off effect.
        if (height == 0f && mFlyTime != tabInfo.Time)
        {
            this.animationBegin = tabInfo.AnimationFly;
            pIsOpen = false;
        }

        if (pIsOpen)
        {
            if (tabInfo.TakeOffEffectID > 0)
            {
                uint unUniqueID = 0;
                // The effect plays at the take-off position; the returned id is not kept.
                GameManager.gameManager.EffectManager.PlayEffect(tabInfo.TakeOffEffectID, null, ownerCha.transCached.position, Quaternion.identity, 3f, out unUniqueID);
            }
        }

        //Í£Ö¹×Ô¶¯Êó±êÑ°Â·
        ownerCha.StopRun();
    }

    /// <summary>
    /// Uses ownerCha from the last successful Begin.
    /// </summary>
    public void Stop()
    {
        bUpdating = false;
        // The end state is entered only if the character is still in the jump-begin state.
        if (ownerCha.stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_QINGGONG_BEGIN)
            ownerCha.stateManager.ChangeState(GlobalDefine.RoleState.STATE_QINGGONG_END, 0.5f, true);

        //Ñá²ë½áÊø»Ö¸´×Ô¶¯Ñ°Â·
        if (AutoSearchManager.instance && AutoSearchManager.instance.isAutoSearching)
        {
            AutoSearchManager.instance.ContinueRunToPos();
        }
        
        float posX = ownerCha.transCached.position.x;
        float posZ = ownerCha.transCached.position.z;
        // The character is snapped to the pathfinding ground height at its final x and z position.
        float newPosY = PathFinder.GetHeight(posX, posZ);
        ownerCha.transCached.position = new Vector3(posX, newPosY, posZ);

        if(ownerCha.OnPlayerQiongGongEnded != null)
        {
            ownerCha.OnPlayerQiongGongEnded();
        }

        // The partner is placed on the character's landing spot and its own movement is stopped.
        if(ownerCha.myPartner != null)
        {
            ownerCha.myPartner.transCached.position = ownerCha.transCached.position;
            ownerCha.myPartner.StopRun();
        }
    }
}
