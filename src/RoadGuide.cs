/*
 * Keeps a guide arrow floating beside a start transform and pointing at a target position. Start
 * queues the arrow model load, and loadOver instantiates the arrow and rechecks validity. Each
 * setter also rechecks through ValidUpdate, so setters may run before or after the load. Update
 * then hides the arrow when the target is near; otherwise it places the arrow around the start and
 * turns it toward the target. Instance always holds the last RoadGuide to run Awake.
 */
using UnityEngine;

public class RoadGuide : MonoBehaviour 
{
    public static RoadGuide Instance;

    //箭头的起始位置
    private Transform startTransform;

    //目标位置
    private Vector3 targetPosition;

    private bool bIsValid = false;

    private GameObject arrowObject;
    private Transform arrowTransform;

    private Vector3 dir = Vector3.forward;

    //箭头半径
    public  float r = 1f;

    //能看到指引的最小距离
    private float minLength = 100.0f;

    public void Awake()
    {
        Instance = this;
    }

	// Use this for initialization
	void Start () 
    {
        // The arrow model loads asynchronously, so arrowObject stays null until loadOver runs;
        // SetInvalid before that point only clears the flag.
        BundleManager.LoadEffectInQueue("yingdao_jiantou", true, loadOver);
	}

    private void loadOver(string modelName, Object resObj, object param1, object param2, object param3 = null)
    {
        arrowObject = Instantiate(resObj) as GameObject;
        arrowObject.transform.rotation = Quaternion.identity;
        arrowObject.transform.localScale = Vector3.one;
        arrowTransform = arrowObject.transform;
        ValidUpdate();
    }
	
    //设置为没有目标，指引不存在
    public void SetInvalid()
    {
        bIsValid = false;
        if (arrowObject != null)
            arrowObject.SetActive(bIsValid);
    }

    /// <summary>
    /// 设置指引的源
    /// </summary>
    /// <param name="startTrans"></param>
	public  void SetStartTransform(Transform startTrans)
    {
        startTransform = startTrans;
		//设置指引合理性变量 
		ValidUpdate();
    }

    /// <summary>
    /// 设置指引的目标
    /// </summary>
    /// <param name="targetPosition">目标位置</param>
    public void SetTargetPosition(Vector3 targetPosition)
    {
        this.targetPosition = targetPosition;
        // Reads startTransform.position, so SetStartTransform must have been called first.
        dir = targetPosition - startTransform.position;
        //设置指引合理性变量 
		ValidUpdate();
    }

    /// <summary>
    /// 设置指引的方向
    /// </summary>
    /// <param name="dir">指引方向</param>
	public void SetDir(Vector3 dir)
    {
        this.dir = dir;
        //设置指引合理性变量 
		ValidUpdate();
    }

    private void ValidUpdate()
    {
        // The guide counts as valid only with a nonzero direction, a start and the loaded arrow;
        // while any is missing, Update returns at once.
        if (dir != Vector3.zero && startTransform != null && arrowObject != null)
        {
            arrowObject.SetActive(bIsValid);
            bIsValid = true;
        }
        else
        {
            bIsValid = false;
        }
    }
	
	// Update is called once per frame
	void Update () 
    {
        if (!bIsValid)
        {
            return;
        }


		// minLength is compared with the squared distance, so 100 means 10 units: a target 8 units
		// away gives 64 and hides the arrow. Passing this check also keeps the dir computed below
		// nonzero for LookRotation.
		if( Vector3.SqrMagnitude( targetPosition - startTransform.position ) < minLength )
        {
            arrowObject.SetActive(false);
            return;
        }
        
        if ( arrowObject.activeSelf == false )
        {
            arrowObject.SetActive(true);
        }


        // The offset grows with how closely dir faces world forward. With r = 1, facing forward
        // gives 1 * (1 + 1) = 2 units out, and facing sideways gives 1. The arrow always sits 2
        // units up. The dir used here comes from the previous frame or setter.
        arrowTransform.position = startTransform.position + dir.normalized * r * (1 + Mathf.Abs(Vector3.Dot(dir.normalized, Vector3.forward))) + Vector3.up * 2;
        // This runs every frame past the distance check, so a direction given to SetDir lasts only
        // until here.
        dir = targetPosition - startTransform.position;
        arrowTransform.localRotation = GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(dir.normalized));
	}
}
