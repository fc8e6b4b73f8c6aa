/*
 * Drives a set of card tabs as one panel. Init and Refresh forward to every non-null tab, while
 * Show turns on one chosen tab, sets the toggle at the same index, and hides the rest. Show never
 * deactivates the panel; it keeps the GameObject active and moves it instead.
 */
using GCGame;
using GCGame.Table;
using UnityEngine;


public class CardContainer : MonoBehaviour
{
    /// <summary>
    /// Matched to cardTabToggles by index; each loop here skips null tabs.
    /// </summary>
    public CardTab[] cardTabs;
    public UIToggle[] cardTabToggles;

    public void Init()
    {
        for (int i = 0; i < cardTabs.Length; i++)
        {
            if (cardTabs[i] == null)
            {
                continue;
            }
            cardTabs[i].Init();
        }
    }

    public void Show(bool isShow, int tabIndex = -1)
    {
        // A tabIndex outside the array, including the default -1, leaves tab visibility untouched
        // and only moves the panel.
        if (isShow && tabIndex >= 0 && tabIndex < cardTabs.Length)
        {
            for (int i = 0; i < cardTabs.Length; i++)
            {
                if (cardTabs[i] == null)
                {
                    continue;
                }
                if (i == tabIndex)
                {
                    cardTabs[i].Show(true);

                    if (cardTabToggles != null && i >= 0 && i < cardTabToggles.Length)
                    {
                        cardTabToggles[i].Set(true);
                    }
                }
                else
                {
                    cardTabs[i].Show(false);
                }
            }
        }
        

        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        // Hiding is done by offset so the object stays active; for example, Show(false) parks it
        // at y = 2000.
        if (!isShow)
        {
            transform.localPosition = new Vector3(0f, 2000f, 0f);
        }
        else
        {
            transform.localPosition = Vector3.zero;
        }
    }

    public void Refresh()
    {
        for (int i = 0; i < cardTabs.Length; i++)
        {
            if (cardTabs[i] == null)
            { 
                continue;
            }
            cardTabs[i].Refresh();
        }
    }
    
}
