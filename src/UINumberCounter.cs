/*
 * A quantity-picker dialog. An input field is clamped to 0..MaxNumber, with plus and minus step
 * buttons, a max button, and OK and cancel callbacks that receive the current number before
 * CountUI closes. The static m_Instance points at the live dialog from Awake until OnDestroy.
 * Awake applies default settings through SetUp, so callers call SetUp afterwards to override them.
 * Start, which runs later, seeds the number from AddStep.
 */
using UnityEngine;

public class UINumberCounter : MonoBehaviour
{
	
	public delegate void OnSureDelegate( object param1 );
	
	public delegate void OnCancelDelegate( object param1 );

    public OnSureDelegate OnOK;
    public OnCancelDelegate OnCancel;

    [HideInInspector]
    public int AddStep;
    [HideInInspector]
    public int MaxNumber;
    [HideInInspector]
    public int CurrentNumber;

    public UIInput NumberInput;
    public UILabel Comment;
    public UILabel CurrentComment;
    public UILabel ColorComment;

    private string CurrentInputComment;
    private float CurrentInputFactor = 1.0f;

    static UINumberCounter m_Instance;
	
	/// <summary>
	/// 实例化全局对象.
	/// </summary>
    public static UINumberCounter Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        // Defaults: step 100000, maximum 210000000, no callbacks, factor 1. Comment, ColorComment
        // and CurrentComment labels must be assigned, because SetUp writes to them.
        SetUp(100000, 210000000, null, null, string.Empty, string.Empty, 1, string.Empty);

    }

    void OnDestroy()
    {
        m_Instance = null;
        OnOK = null;
        OnCancel = null;
    }

    public void SetUp(int step, int max, OnSureDelegate onsure, OnCancelDelegate oncancel, string comment, string currentInput, float currentInputFactor, string colorComment)
    {
        AddStep = step;
        MaxNumber = max;
        OnOK = onsure;
        OnCancel = oncancel;
        Comment.text = comment;
        ColorComment.text = colorComment;
        CurrentInputComment = currentInput;
        CurrentInputFactor = currentInputFactor;
    }

	/// <summary>
	/// Initializes the input number and add events.
	/// </summary>
    void Start()
    {
    	// The first value is one step, clamped to the maximum, e.g. step 100000 with max 50000
    	// starts at 50000.
    	CurrentNumber = Mathf.Clamp(AddStep, 0, MaxNumber);

        NumberInput.value = CurrentNumber.ToString();
        UpdateCurrentComment();

        EventDelegate.Add(NumberInput.onChange, OnChangeX);
    }

    void UpdateCurrentComment()
    {
    	// CurrentInputComment is a format string whose {0} receives the scaled number, e.g. 30
    	// with factor 1.5 shows 45.
    	CurrentComment.text = string.Format(CurrentInputComment, CurrentNumber * CurrentInputFactor);
    }

	/// <summary>
	/// Raises the change events.
	/// </summary>
    void OnChangeX()
    {
    	int result = 0;
        // Text that does not parse leaves result at 0, so the field resets to 0. Parsed values are
        // clamped into range.
        if (int.TryParse(NumberInput.value, out result))
        {
        	result = Mathf.Clamp(result, 0, MaxNumber);
        }

        NumberInput.value = string.Format("{0}", result);
        CurrentNumber = result;

        UpdateCurrentComment();
    }

	#region
	/// <summary>
	/// Raises the click events.
	/// </summary>
    public void OnAdd()
    {
        // Only the upper bound is checked here; OnSub clamps the lower bound at 0.
        CurrentNumber += AddStep;

        if (CurrentNumber > MaxNumber)
        {
            CurrentNumber = MaxNumber;
        }

        NumberInput.value = CurrentNumber.ToString();
        UpdateCurrentComment();
    }

    public void OnSub()
    {
        CurrentNumber -= AddStep;

        if (CurrentNumber < 0)
        {
            CurrentNumber = 0;
        }

        NumberInput.value = CurrentNumber.ToString();
        UpdateCurrentComment();
    }

    public void OnOKClick()
    {
        if (OnOK != null)
        {
            OnOK(CurrentNumber);
        }
        UIManager.CloseUI(UIInfo.CountUI);
    }

    public void OnCancelClick()
    {
        if (OnCancel != null)
        {
            OnCancel(CurrentNumber);
        }
        UIManager.CloseUI(UIInfo.CountUI);
    }

    public void OnMaxClick()
    {
        CurrentNumber = MaxNumber;
        NumberInput.value = CurrentNumber.ToString();
    }
	#endregion
}
