/*
 * A popup list that lays its entries out as a grid of fixed-size cells instead of a single column.
 * Show builds a "Drop-down List" object under the owning panel, adds a background, an inactive
 * item-background template and a highlight sprite, then creates one label per item under a UIGrid
 * child. Each label gets a cell-sized collider and a cloned item background, and the list
 * background is sized to the measured grid bounds plus gridOffset. After Show, one coroutine
 * re-lays out the grid every frame until the grid object is gone. A finished position tween starts
 * another coroutine that re-highlights the selected label, reading the labels recorded in
 * mLabelList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// NGUI's grid version of interaction component. Can be used to display a grid of tabs, or a drop-down grid list.
/// 仿照PopupList做出来的Grid，里面使用了自己定义的方法。
/// 之前用到Grid的地方通过替换Grid的脚本即可实现
/// 多个字符串写在一个字符串之间，排满后自动增加一行。
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("NGUI/Interaction/Popup Grid")]
public class UIPopupGrid : UIPopupList
{
    /// <summary>
    /// Atlas sprite name for the per-item background; used only when itemBg2DSprite is null and an
    /// atlas is set.
    /// </summary>
    public string itemBgSprite;
    /// <summary>
    /// When set, this takes priority over itemBgSprite.
    /// </summary>
    public Sprite itemBg2DSprite;

    /// <summary>
    /// Grid cell size, also used for each label's final size, its collider and its cloned
    /// background; widget sizes truncate it to int.
    /// </summary>
    public float itemWidth = 135f;
    public float itemHeight = 50f;
    /// <summary>
    /// Passed to UIGrid.maxPerLine, so items wrap after this many per row; for example, 5 items
    /// with 2 give rows of 2, 2 and 1.
    /// </summary>
    public int columnLimit = 2; //每行几列

    //其他
    public UIBasicSprite mItemBgSprite;
    /// <summary>
    /// When false, the highlight object is deactivated at the end of Show, so the current selection
    /// is not marked.
    /// </summary>
    public bool showCurrentSelect;
    /// <summary>
    /// Margin added on each side of the grid bounds when sizing the background: width = grid width
    /// + 2 * x, height = grid height + 2 * y.
    /// </summary>
    public Vector2 gridOffset = Vector2.zero;

    /// <summary>
    /// AnimatePosition registers this as the position tween's finish callback, so the highlight is
    /// reapplied at the end of the frame after the slide.
    /// </summary>
    void OnTweenFinish()
    {
        //列表里的文字有描边，可能会有背景变动的问题，使用协成重新刷新下列表
        StopCoroutine(UIGridReposition(null));
        StartCoroutine(RepositionHighlight());
    }

    /// <summary>
    /// The widget jumps to its start y (bottom when placed above, otherwise 0) and then tweens back
    /// to its original position over animSpeed seconds with ease-out.
    /// </summary>
    protected override void AnimatePosition(UIWidget widget, bool placeAbove, float bottom)
    {
        Vector3 pos = widget.cachedTransform.localPosition;
        Vector3 targetPos = placeAbove ? new Vector3(pos.x, bottom, pos.z) : new Vector3(pos.x, 0f, pos.z);

        widget.cachedTransform.localPosition = targetPos;

        GameObject go = widget.gameObject;
        TweenPosition tp = TweenPosition.Begin(go, animSpeed, pos);
        tp.method = UITweener.Method.EaseOut;
        tp.AddOnFinished(OnTweenFinish);
    }

    /// <summary>
    /// Returns zero when no label is highlighted or no highlight sprite exists; otherwise it
    /// offsets the label position by its width, half its height and the highlight's border x and w
    /// components scaled by the atlas pixel size, at z = 1.
    /// </summary>
    protected override Vector3 GetHighlightPosition()
    {
        if (mHighlightedLabel == null || mHighlight == null) return Vector3.zero;

        Vector4 bgPadding = mHighlight.border;
        float pixelSize = (atlas != null) ? atlas.pixelSize : 1f;

        float offsetLeft = bgPadding.x * pixelSize;
        float offsetRight = bgPadding.w * pixelSize;

        float width = mHighlightedLabel.width;
        float height = mHighlightedLabel.height * 0.5f;

        // The label sits inside the grid, so the grid's local offset is added to express the
        // position in the drop-down's space.
        Vector3 popupPos = mHighlightedLabel.cachedTransform.parent.localPosition;

        return mHighlightedLabel.cachedTransform.localPosition + new Vector3(-offsetLeft + width, offsetRight - height, 1f) + popupPos;
    }

    //重写方法
    /// <summary>
    /// Create the popup list.
    /// </summary>
    public override void Show()
    {
        // The list is built only when enabled, active, valid, not already open (mChild null) and
        // holding at least one item; otherwise OnSelect(false) runs instead.
        if (enabled && NGUITools.GetActive(gameObject) && mChild == null && isValid && items.Count > 0)
        {
            // Cleared so that it holds only this drop-down's labels, which RepositionHighlight
            // later walks.
            mLabelList.Clear();

            //不让相同的popup还原，但是为了可以获取子物体的btn，需要先执行CloseIfUnselected中操作
            StopCoroutine("CloseIfUnselected");

            // The hovered object, or this object when nothing is hovered, becomes the selection
            // and the popup's source.
            UICamera.selectedObject = (UICamera.hoveredObject ?? gameObject);
            mSelection = UICamera.selectedObject;

            source = UICamera.selectedObject;
            if (source == null)
            {
                Debug.LogError("Popup list needs a source object...");
                return;
            }

            mOpenFrame = Time.frameCount;

            if (mPanel == null)
            {
                mPanel = UIPanel.Find(transform);
                if (mPanel == null) return;
            }

            // mChild is the root of everything built below, and while it is non-null Show will not
            // build again.
            mChild = new GameObject("Drop-down List");
            mChild.layer = gameObject.layer;

            Vector3 constrain;
            Vector3 constrain2;

            if (separatePanel)
            {
                if (GetComponent<Collider>() != null)
                {
                    // Popup list's parent should not be using a collider or it will catch raycasts as well
                    Rigidbody rb = mChild.AddComponent<Rigidbody>();
                    rb.isKinematic = true;
                }
                else if (GetComponent<Collider2D>() != null)
                {
                    // 2D versions of the above
                    Rigidbody2D rb = mChild.AddComponent<Rigidbody2D>();
                    rb.isKinematic = true;
                }
                UIPanel panel = mChild.AddComponent<UIPanel>();
                panel.depth = 1000000; // Arbitrary big number
                panel.sortingOrder = mPanel.sortingOrder;
            }

            current = this;

            Transform t = mChild.transform;
            t.parent = mPanel.cachedTransform;
            // Labels are parented to this Grid object rather than to mChild so UIGrid can place
            // them in itemWidth by itemHeight cells around its centre.
            Transform tGrid = new GameObject("Grid").transform;
            tGrid.parent = t;
            UIGrid uiGrid = tGrid.gameObject.AddComponent<UIGrid>();
            uiGrid.cellWidth = itemWidth;
            uiGrid.cellHeight = itemHeight;
            uiGrid.maxPerLine = columnLimit;
            uiGrid.pivot = UIWidget.Pivot.Center;

            // A manual open from another object anchors the list at the last event's screen point
            // in panel space; otherwise it anchors at the min corner of this widget's bounds, with
            // constrain and constrain2 holding min and max.
            if (openOn == OpenOn.Manual && mSelection != gameObject)
            {
                startingPosition = UICamera.lastEventPosition;
                Vector3 pos = mPanel.cachedTransform.InverseTransformPoint(mPanel.anchorCamera.ScreenToWorldPoint(startingPosition));
                constrain = constrain2 = pos;
                t.localPosition = pos;
                startingPosition = t.position;
            }
            else
            {
                Bounds b = NGUIMath.CalculateRelativeWidgetBounds(mPanel.cachedTransform, transform, false, false);
                constrain = b.min;
                constrain2 = b.max;
                t.localPosition = constrain;
                startingPosition = t.position;
            }

            //协成中只允许使用WaitForEndOfFrame因为是popup
            StartCoroutine("CloseIfUnselected");

            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            // Depth starts at 0 in a separate panel and at the next free depth otherwise, then
            // rises for the item background and the highlight.
            int depth = separatePanel ? 0 : NGUITools.CalculateNextDepth(mPanel.gameObject);

            // Without a 2D sprite or an atlas the method stops here, and the same holds for the
            // item background and highlight below.
            if (background2DSprite != null)
            {
                UI2DSprite sprite = NGUITools.AddWidget<UI2DSprite>(mChild, depth);
                sprite.sprite2D = background2DSprite;
                mBackground = sprite;
            }
            else if (atlas != null)
            {
                mBackground = NGUITools.AddSprite(mChild, atlas, backgroundSprite, depth);
            }
            else
            {
                return;
            }

            bool placeAbove = (position == Position.Above);

            // Auto places the list above when the start point lies in the lower half of the
            // viewport (y < 0.5), and below when no camera is found for the layer.
            if (position == Position.Auto)
            {
                UICamera cam = UICamera.FindCameraForLayer(mSelection.layer);

                if (cam != null)
                {
                    placeAbove = (cam.cachedCamera.WorldToViewportPoint(startingPosition).y < 0.5f);
                }
            }

            mBackground.pivot = UIWidget.Pivot.TopLeft;
            mBackground.color = backgroundColor;
            Vector4 bgPadding = mBackground.border;
            mBgBorder = bgPadding.y;
            mBackground.cachedTransform.localPosition = new Vector3(0f, placeAbove ? bgPadding.y * 2f - overlap : overlap, 0f);

            if (itemBg2DSprite != null)
            {
                UI2DSprite itemBgSprite2D = NGUITools.AddWidget<UI2DSprite>(mChild, ++depth);
                itemBgSprite2D.sprite2D = itemBg2DSprite;
                mItemBgSprite = itemBgSprite2D;
            }
            else if (atlas != null)
            {
                mItemBgSprite = NGUITools.AddSprite(mChild, atlas, itemBgSprite, ++depth);
            }
            else
            {
                return;
            }
            // This sprite is only a template: it stays inactive and is cloned once per label
            // below.
            mItemBgSprite.gameObject.SetActive(false);
            mItemBgSprite.pivot = UIWidget.Pivot.Center;

            // Create the selection highlight sprite
            if (highlight2DSprite != null)
            {
                UI2DSprite highlightSprite2D = NGUITools.AddWidget<UI2DSprite>(mChild, ++depth);
                highlightSprite2D.sprite2D = highlight2DSprite;
                mHighlight = highlightSprite2D;
            }
            else if (atlas != null)
            {
                mHighlight = NGUITools.AddSprite(mChild, atlas, highlightSprite, ++depth);
            }
            else
            {
                return;
            }

            // The highlight's border w component is later scaled into the highlight height.
            float hlspHeight = 0f;
            if (mHighlight.hasBorder) hlspHeight = mHighlight.border.w;
            mHighlight.pivot = UIWidget.Pivot.Center;
            mHighlight.color = highlightColor;

            float labelHeight = activeFontSize * activeFontScale;
            float totalHeight = labelHeight + padding.y;
            // y steps down per item as in a vertical list; the grid overrides label positions, but
            // y still feeds the animation's bottom value.
            float y = placeAbove ? (bgPadding.y - padding.y - overlap) : (-padding.y - bgPadding.y + overlap);

            float height = bgPadding.y * 2f + padding.y;
            float width = 0f;

            List<UILabel> labelList = new List<UILabel>();

            // A selected item that is no longer in items is cleared, so the first label gets
            // highlighted instead.
            if (!items.Contains(mSelectedItem))
                mSelectedItem = null;

            for (int i = 0, imax = items.Count; i < imax; ++i)
            {
                string s = items[i];

                // Add a label for each entry
                UILabel lbl = NGUITools.AddWidget<UILabel>(tGrid.gameObject, mHighlight.depth + 1); //UIGRID

                // The label is named by its index, while listener.parameter carries the raw,
                // unlocalized string to the hover and press handlers.
                lbl.name = i.ToString();
                lbl.pivot = UIWidget.Pivot.Center;
                lbl.bitmapFont = bitmapFont;
                lbl.trueTypeFont = trueTypeFont;
                lbl.fontSize = fontSize;
                lbl.fontStyle = fontStyle;
                lbl.text = isLocalized ? Localization.Get(s) : s;
                lbl.color = textColor;
                lbl.cachedTransform.localPosition = new Vector3(bgPadding.x + padding.x - lbl.pivotOffset.x, y, -1f);
                lbl.overflowMethod = UILabel.Overflow.ResizeFreely;
                lbl.alignment = alignment;
                labelList.Add(lbl);

                height += totalHeight;
                y -= totalHeight;

                width = Mathf.Max(width, lbl.printedSize.x);

                UIEventListener listener = UIEventListener.Get(lbl.gameObject);
                listener.onHover = OnItemHover;
                listener.onPress = OnItemPress;
                listener.parameter = s;
                mLabelList.Add(lbl);
            }

            // width is the widest printed label, but at least the span between the constraint
            // corners minus both paddings.
            width = Mathf.Max(width, constrain2.x - constrain.x - (bgPadding.x + padding.x) * 2f);

            //MARK 一些计算的后期处理
            int intWidth = Mathf.RoundToInt(width);
            width += (bgPadding.x + padding.x) * 2f;
            y -= bgPadding.y;

            //为了实现可以响应满整个Item
            Vector3 center = new Vector3(0, 0, 0);
            // The collider covers the whole cell centred on the label, so a click anywhere in the
            // cell hits the item.
            Vector3 size = new Vector3(itemWidth, itemHeight, 1);

            for (int i = 0, imax = labelList.Count; i < imax; ++i)
            {
                UILabel lbl = labelList[i];
                NGUITools.AddWidgetCollider(lbl.gameObject);
                // Turning auto-resize off keeps the cell-sized collider when the label is resized
                // later.
                lbl.autoResizeBoxCollider = false;

                BoxCollider bc = lbl.GetComponent<BoxCollider>();
                if (bc != null)
                {
                    center.z = bc.center.z;
                    bc.center = center;
                    bc.size = size;
                }
                else
                {
                    BoxCollider2D bc2d = lbl.GetComponent<BoxCollider2D>();
                    bc2d.offset = center;
                    bc2d.size = size;
                }

                // The clone is parented to the label so it follows its cell, and its depth sits
                // just above the list background.
                UIBasicSprite itemBg = (UIBasicSprite)UnityEngine.Object.Instantiate(mItemBgSprite);
                itemBg.gameObject.SetActive(true);
                itemBg.transform.parent = lbl.transform;
                itemBg.transform.localPosition = Vector3.zero;
                itemBg.transform.localScale = Vector3.one;
                itemBg.width = (int)itemWidth;
                itemBg.height = (int)itemHeight;
                itemBg.depth = mBackground.depth + 1;
            }

            // The grid is laid out now so its bounds can be measured. For example, bounds of 270
            // by 100 with gridOffset (10, 10) give a 290 by 120 background, and because the
            // background pivot is top-left the grid is moved to (145, -60) to sit in its centre.
            uiGrid.Reposition();
            uiGrid.repositionNow = true;
            Bounds bb = NGUIMath.CalculateRelativeWidgetBounds(tGrid.transform);
            mBackground.width = Mathf.RoundToInt(bb.size.x + gridOffset.x*2);
            mBackground.height = Mathf.RoundToInt(bb.size.y + gridOffset.y * 2);
            uiGrid.transform.localPosition = new Vector3(mBackground.width / 2, -mBackground.height / 2, 0);


            //在设置完grid之后重新设置一些属性

            for (int i = 0, imax = labelList.Count; i < imax; ++i)
            {
                UILabel lbl = labelList[i];
                // Labels switch to ShrinkContent and end at the cell size, so long text scales
                // down inside its cell.
                lbl.overflowMethod = UILabel.Overflow.ShrinkContent;
                lbl.width = intWidth;
                lbl.width = (int)itemWidth;
                lbl.height = (int)itemHeight;

                // The label whose displayed text equals mSelectedItem is highlighted, or the first
                // label when nothing is selected.
                if (mSelectedItem == lbl.text || (i == 0 && string.IsNullOrEmpty(mSelectedItem)))
                    Highlight(lbl, true);
            }

            float pixelSize = (atlas != null) ? atlas.pixelSize : 1f;
            float picWidth = 2f * pixelSize;
            // The highlight is the cell width minus both horizontal paddings, and the cell height
            // plus border w times 2 * pixelSize; for example, 135 - (4 + 4) * 2 = 119.
            float hSPicWidth = itemWidth - (bgPadding.x + padding.x) * 2f;
            float hSPicHeight = itemHeight + hlspHeight * picWidth;
            // 不保证宽高是a的整数倍
            mHighlight.width = Mathf.RoundToInt(hSPicWidth);
            mHighlight.height = Mathf.RoundToInt(hSPicHeight);

            // Animate the scale
            if (isAnimated)
            {
                AnimateColor(mBackground);

                // The animation runs when time is paused or when timeScale is at least 0.1.
                if (Time.timeScale == 0f || Time.timeScale >= 0.1f)
                {
                    float bottom = y + labelHeight;
                    Animate(mHighlight, placeAbove, bottom);

                    for (int i = 0, imax = labelList.Count; i < imax; ++i)
                        Animate(labelList[i], placeAbove, bottom);

                    AnimateScale(mBackground, placeAbove, bottom);
                }
            }

            // The constraint corners are rebuilt from the final background size, and when placed
            // above, the root is moved so its top sits at constrain2.y - bgPadding.y.
            if (placeAbove)
            {
                constrain.y = constrain2.y - bgPadding.y;
                constrain2.y = constrain.y + mBackground.height;
                constrain2.x = constrain.x + mBackground.width;
                t.localPosition = new Vector3(constrain.x, constrain2.y - bgPadding.y, constrain.z);
            }
            else
            {
                constrain2.y = constrain.y + bgPadding.y;
                constrain.y = constrain2.y - mBackground.height;
                constrain2.x = constrain.x + mBackground.width;
            }

            // The constraint corners are converted from panel space into the space of the panel's
            // parent.
            Transform parent = mPanel.cachedTransform.parent;

            if (parent != null)
            {
                constrain = mPanel.cachedTransform.TransformPoint(constrain);
                constrain2 = mPanel.cachedTransform.TransformPoint(constrain2);
                constrain = parent.InverseTransformPoint(constrain);
                constrain2 = parent.InverseTransformPoint(constrain2);
            }

            //列表背景位移的x是背景原来的宽度的一半
            //已经用Grid做出来了，不用调整位移了
            Vector3 v = Vector3.zero;

            // The root position is rounded to whole units.
            Vector3 vct = t.localPosition + v;
            vct.x = Mathf.Round(vct.x);
            vct.y = Mathf.Round(vct.y);
            t.localPosition = vct;

            if (!showCurrentSelect)
            {
                mHighlight.gameObject.SetActive(false);
            }
            // Starts the per-frame grid layout, which runs until the Grid object is destroyed.
            StartCoroutine(UIGridReposition(tGrid.gameObject));
        }
        else
        {
            OnSelect(false);
        }
    }
    /// <summary>
    /// At the end of each frame, this enables the grid and repositions it again, and it stops once
    /// tGrid compares equal to null after destruction.
    /// </summary>
    IEnumerator UIGridReposition(GameObject tGrid)
    {
        while (true)
        {
            yield return new WaitForEndOfFrame();
            if (tGrid == null)
                yield break;
            UIGrid tGridCom = tGrid.GetComponent<UIGrid>();
            tGridCom.enabled = true;
            tGridCom.Reposition();
            tGridCom.repositionNow = true;
        }
    }

    /// <summary>
    /// A one-shot pass at the end of the frame that reapplies the highlight with the same match
    /// rule that Show uses.
    /// </summary>
    IEnumerator RepositionHighlight()
    {
        yield return new WaitForEndOfFrame();
        for (int i = 0, imax = mLabelList.Count; i < imax; ++i)
        {
            UILabel lbl = mLabelList[i];
            if (mSelectedItem == lbl.text || (i == 0 && string.IsNullOrEmpty(mSelectedItem)))
                Highlight(lbl, true);
        }
    }
}
