using UnityEngine;
using System;
using System.Collections.Generic;

using static GlobalDefine;
using GCGame;

public class ClickedMultiChaUILogic : MonoBehaviour {
    // Sigleton instance
    static ClickedMultiChaUILogic Instance = null;

    public GameObject[] Items;                              // All button game objects
    public int[] BackGroundHeights;
    public UISprite BackGround;                             // UISprite of the background
    public UIPanel UIPanel;                                 // UIPanel component
    public UIScrollView ScrollView;                         // UIScrollView component
    public UIWrapContent WrapContent;                       // UIWrapContent component
    public Vector3 InitPos;                                 // The init pos of button 1 in the scroll view
    public const int MinNumToShowScrollView = 4;
    public const int MinNumToShowUI = 1;
    static private List<ClientCha> _allClickedCha = null;
    Dictionary<GameObject, ClientCha> Button2ClientChaMap = new Dictionary<GameObject, ClientCha>();
    
    /// <summary>
    /// Show all clicked cha UI
    /// </summary>
    static public void ShowClickedMultiChaUI(List<ClientCha> allClickedCha)
    {
        // NPCs sort ahead of other players; every other pair compares equal, and List.Sort is not
        // stable, so the order within each group is not kept.
        allClickedCha.Sort(delegate(ClientCha left, ClientCha right)
            {
                if (left.clientChaType == ClientChaType.ClientCha_NPC && right.clientChaType == ClientChaType.ClientCha_OtherPlayer)
                {
                    return -1;
                }
                else if (left.clientChaType == ClientChaType.ClientCha_OtherPlayer && right.clientChaType == ClientChaType.ClientCha_NPC)
                {
                    return 1;
                }

                return 0;
            }
            );

        // Kept in a static because InitAllUI runs later, from the ShowUI callback, once the
        // selector window exists.
        _allClickedCha = allClickedCha;

        UIManager.ShowUI(UIInfo.PlayerSelector,
            delegate(bool bSuccess, object param)
            {
                // If the window is already up, InitAllUI runs only through this callback; when
                // Instance is null nothing is filled in.
                if (Instance != null)
                {
                    Instance.InitAllUI();
                }
            },
            null
        );
    }

    //Awake, just set instance
    public void Awake()
    {
        Instance = this;
    }

    public void OnDestroy()
    {
        Instance = null;
    }

    /// <summary>
    /// Init all UI
    /// </summary>
    public void InitAllUI()
    {
        // With one or no characters the window is closed, but the code below still runs on the
        // same list.
        if (_allClickedCha.Count <= MinNumToShowUI)
        {
            UIManager.CloseUI(UIInfo.PlayerSelector);
        }
        
        Button2ClientChaMap.Clear();
        // Up to four characters go straight onto the fixed Items buttons with the wrap content
        // switched off; five or more use the scrolling wrap content.
        if (_allClickedCha.Count <= MinNumToShowScrollView)
        {
            // Switched off so the wrap content doesn't reposition or refill the fixed buttons.
            WrapContent.enabled = false;

            for (int i = 0; i < Items.Length; ++i)
            {
                if (i < _allClickedCha.Count)
                {
                    // Add throws on a duplicate key; the Clear above prevents that when the window
                    // is filled again.
                    Button2ClientChaMap.Add(Items[i], _allClickedCha[i]);
                    Items[i].SetActive(true);
                    UILabel label = Items[i].GetComponent<UILabel>();

                    // Each item's first child is taken to hold its UIButton.
                    GameObject button = Items[i].transform.GetChild(0).transform.gameObject;
                    ValidButtonUI(button, _allClickedCha[i]);
                    label.text = _allClickedCha[i].Name;
                }
                else
                {
                    Items[i].SetActive(false);
                }
            }

            // BackGroundHeights is indexed by count minus two, so it needs at least three entries.
            // A count of 0 or 1 leaves the height unchanged.
            switch (_allClickedCha.Count)
            {
                default:
                    break;
                case 2:
                    BackGround.height = BackGroundHeights[0];
                    break;
                case 3:
                    BackGround.height = BackGroundHeights[1];
                    break;
                case 4:
                    BackGround.height = BackGroundHeights[2];
                    break;
            }
        }
        else
        {
            // Only as many items are switched on as there are characters; names and buttons are
            // filled in by OnWrapContent.
            for (int i = 0; i < Items.Length; ++i)
            {
                if (i >= _allClickedCha.Count)
                {
                    break;
                }

                // Show the name and button
                Items[i].SetActive(true);
                
            }

            // Adjust UI Background size and pos
            BackGround.height = BackGroundHeights[2];
            
            WrapContent.enabled = true;
            Vector3 scrollViewPos = ScrollView.gameObject.transform.localPosition;
            // Moves the scroll view by the offset between its current position and InitPos, so
            // each reopen starts from the same place.
            ScrollView.MoveRelative(new Vector3(InitPos.x - scrollViewPos.x, InitPos.y - scrollViewPos.y, InitPos.z - scrollViewPos.z));
            // Indices run from -(count-1) to 0, so five characters give -4..0.
            WrapContent.minIndex = -(_allClickedCha.Count - 1);
            WrapContent.maxIndex = 0;
            // The callback is set before Reset so that Reset's item refresh goes through
            // OnWrapContent.
            WrapContent.onInitializeItem = OnWrapContent;
            WrapContent.Reset();
        }
    }

    /// <summary>
    /// When the wrap content(just scroll view) init item event triggers, this should be called. Because the cha names are variable.
    /// </summary>
    public void OnWrapContent(GameObject item, int wrapIndex, int realIndex)
    {
        // The list is indexed by realIndex, which runs from 0 down to -(count-1).
        ClientCha allClickedCha = _allClickedCha[-realIndex];
        UILabel label = item.GetComponent<UILabel>();

        // Deal with Button bg
        GameObject button = item.transform.GetChild(0).transform.gameObject;
        
        // Get cha name like this, because cha certainly has one
        label.text = allClickedCha.Name;
        ValidButtonUI(button, allClickedCha);

        // The indexer replaces an existing entry, because the wrap content reuses the same item
        // objects while scrolling.
        Button2ClientChaMap[item] = allClickedCha;
    }

    /// <summary>
    /// Valid button UI, different colors for different state
    /// </summary>
    private void ValidButtonUI(GameObject obj, ClientCha cha)
    {
        // For NPC, use NPC's UI, otherwise use the player's UI
        if (cha.clientChaType == ClientChaType.ClientCha_NPC)
        {
            UIButton btn = obj.GetComponent<UIButton>();
            btn.normalSprite = "Common_btn_08_02";
            btn.hoverSprite = "Common_btn_08_02";
            btn.pressedSprite = "Common_btn_08_02";
        }
        else
        {
            UIButton btn = obj.GetComponent<UIButton>();
            btn.normalSprite = "Common_btn_08_01";
            btn.hoverSprite = "Common_btn_08_01";
            btn.pressedSprite = "Common_btn_08_01";
        }
    }

    /// <summary>
    /// When click to close UI
    /// </summary>
    public void OnClickToCloseUI()
    {
        UIManager.CloseUI(UIInfo.PlayerSelector);
    }

    /// <summary>
    ///  When click to Create buttons
    /// </summary>
    public void CreateAllItems()
    {

    }

    /// <summary>
    /// When click on one
    /// </summary>
    public void OnClickButton(GameObject clickBtn)
    {
        // In list mode a button not in the map leaves cha null and the click does nothing.
        if (_allClickedCha.Count <= MinNumToShowScrollView)
        {
            ClientCha cha;
            Button2ClientChaMap.TryGetValue(clickBtn, out cha);
            if (cha != null && cha.cachedGameObject != null)
            {
                UIEventDefaultHandler.Instance.HandleClickOnObj(cha.cachedGameObject);
            }
        }
        else
        {
            if (Button2ClientChaMap.ContainsKey(clickBtn))
            {
                ClientCha cha = Button2ClientChaMap[clickBtn];
                if (cha != null && cha.cachedGameObject != null)
                {
                    UIEventDefaultHandler.Instance.HandleClickOnObj(cha.cachedGameObject);
                }
            }
        }
      
        // The window closes after any click, whether or not a character was found.
        UIManager.CloseUI(UIInfo.PlayerSelector);
    }
}
