/*
 * Replaces UICenterOnChild's Recenter, which chooses the child a scroll view settles on after a
 * drag. The first call finds the parent UIScrollView and wires OnDragFinished to it and its scroll
 * bars. It then picks the active child nearest the panel centre, adjusted for the view's remaining
 * momentum. If the drag passed nextPageThreshold while that child was already centred, it steps
 * one item in the drag direction. At the ends of the list, a UIWrapContent on this object decides
 * whether to wrap to the other end; otherwise the end item is kept. The choice is passed to
 * CenterOn.
 */
using UnityEngine;
using System.Collections.Generic;

//扩展UICenterOnChild
[AddComponentMenu("NGUI/Interaction/UICenterOnChildEx")]
public class UICenterOnChildEx : UICenterOnChild
{
    public override void Recenter()
    {
        // mScrollView is the inherited field, so this setup runs only until a view has been found.
        if (mScrollView == null)
        {
            mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);

            if (mScrollView == null)
            {
                Debug.LogWarning(GetType() + " requires " + typeof(UIScrollView) + " on a parent object in order to work", this);
                // Disabling the component stops further recentering once no scroll view is found.
                enabled = false;
                return;
            }
            else
            {
                if (mScrollView)
                {
                    // Registering as the view's centerOnChild lets the view route centering to
                    // this component.
                    mScrollView.centerOnChild = this;
                    mScrollView.onDragFinished += OnDragFinished;
                }

                if (mScrollView.horizontalScrollBar != null)
                    mScrollView.horizontalScrollBar.onDragFinished += OnDragFinished;
                if (mScrollView.verticalScrollBar != null)
                    mScrollView.verticalScrollBar.onDragFinished += OnDragFinished;
            }
        }

        // Without a panel there are no bounds to centre against.
        if (mScrollView.panel == null) return;

        Transform trans = transform;
        if (trans.childCount == 0)
            return;

        // Forcefully update the panel bounds
        Vector3[] corners = mScrollView.panel.worldCorners;
        // Corners 0 and 2 are opposite, so their midpoint is the panel centre in world space.
        Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
        Vector3 pickingPoint = mScrollView.currentMomentum * mScrollView.momentumAmount;
        // SpringDampen turns the remaining momentum into the distance the view would still coast.
        // Subtracting 1% of it biases the pick toward the child the view is drifting to.
        Vector3 offset = NGUIMath.SpringDampen(ref pickingPoint, 9f, 2f);

        // Factor in the spring offset
        Vector3 pickingCenter = panelCenter - offset * 0.01f;

        // First, we find the most centered child
        float min = float.MaxValue;
        Transform newCenter = null;
        // centerKey indexes the list that was scanned, while finalCenterKey counts only active
        // children; the paging code uses finalCenterKey to pick neighbours.
        int centerKey = 0;
        int finalCenterKey = 0;

        // With a UIGrid, candidates come in the grid's child-list order; otherwise hierarchy order
        // is used.
        UIGrid grid = GetComponent<UIGrid>();
        List<Transform> childList = null;
        List<Transform> activeChildren = new List<Transform>();
        if (grid != null)
        {
            childList = grid.GetChildList();
            // Inactive children are removed first, so in this branch centerKey and finalCenterKey
            // are equal.
            childList.RemoveAll(c => !c.gameObject.activeInHierarchy);
            int count = 0;
            for (int i = 0, imax = childList.Count; i < imax; ++i)
            {
                Transform child = childList[i];
                // Squared distance ranks children the same as true distance without a square root.
                float sqrDist = Vector3.SqrMagnitude(child.position - pickingCenter);
                if (sqrDist < min)
                {
                    min = sqrDist;
                    // centerKey indexes childList, which holds only active children, and
                    // finalCenterKey counts only active children. Paging below uses finalCenterKey
                    // to pick neighbours.
                    centerKey = i;
                    newCenter = child;
                    finalCenterKey = count;
                }
                ++count;
            }
        }
        else
        {
            int count = 0;
            for (int i = 0, imax = trans.childCount; i < imax; ++i)
            {
                Transform child = trans.GetChild(i);
                if (!child.gameObject.activeInHierarchy)
                    continue;
                // activeChildren keeps the same order finalCenterKey counts, so
                // activeChildren[finalCenterKey] is the nearest child.
                activeChildren.Add(child);
                float sqrDist = Vector3.SqrMagnitude(child.position - pickingCenter);
                if (sqrDist < min)
                {
                    min = sqrDist;
                    // Here centerKey is the hierarchy index, inactive children included, so it
                    // matches trans.GetChild below.
                    centerKey = i;
                    newCenter = child;
                    finalCenterKey = count;
                }
                ++count;
            }
        }

        // Paging needs a live touch, an object already centred and a nearest child; a threshold of
        // 0 or less turns it off.
        if (nextPageThreshold > 0f && UICamera.currentTouch != null && mCenteredObject != null && newCenter != null)
        {
            // Paging only happens when the nearest child is still the one already centred, meaning
            // the drag alone did not reach a new item.
            if (mCenteredObject.transform == ((grid != null)? childList[centerKey] : trans.GetChild(centerKey)))
            {
                Vector3 totalDelta = (Vector3)UICamera.currentTouch.totalDelta;
                // The drag delta is rotated by this object's rotation, so x and y follow the
                // content's axes.
                totalDelta = transform.rotation * totalDelta;
                float totalMove = 0f;
                switch (mScrollView.movement)
                {
                    case UIScrollView.Movement.Horizontal:
                        totalMove = totalDelta.x;
                        break;
                    case UIScrollView.Movement.Vertical:
                        totalMove = totalDelta.y;
                        break;
                    default:
                        // For other movement types the drag length is used. It is never negative,
                        // so only the previous-item branch can fire.
                        totalMove = totalDelta.magnitude;
                        break;
                }
                if (Mathf.Abs(totalMove) > nextPageThreshold)
                {
                    // check sign to see if we're going next or previous
                    if (totalMove > nextPageThreshold)
                    {
                        // A positive move steps to the previous item in list order.
                        if (childList != null)
                        {
                            //修复包括以下功能
                            //1.修复列表第一个不能拖动到最左边
                            if (finalCenterKey > 0)
                            {
                                newCenter = childList[finalCenterKey - 1];
                            }
                            else
                            {
                                UIWrapContent wrap = GetComponent<UIWrapContent>();
                                if (wrap != null)
                                {
                                    // Wrapping happens only while m_realIndex lies strictly
                                    // between minIndex and maxIndex; with minIndex 0, maxIndex 10
                                    // and m_realIndex 5 it jumps to the last child, but at 0 or 10
                                    // the nearest child stays.
                                    if (wrap.m_realIndex < wrap.maxIndex && wrap.m_realIndex > wrap.minIndex)
                                    {
                                        newCenter = childList[childList.Count - 1];
                                    }
                                }
                                else
                                {
                                    // finalCenterKey is 0 here, so this keeps the first item that
                                    // is already nearest.
                                    newCenter = childList[0];
                                }
                            }
                        }
                        else
                        {
                            if (finalCenterKey > 0)
                            {
                                newCenter = activeChildren[finalCenterKey - 1];
                            }
                            else
                            {
                                UIWrapContent wrap = GetComponent<UIWrapContent>();
                                if (wrap != null)
                                {
                                    if (wrap.m_realIndex < wrap.maxIndex && wrap.m_realIndex > wrap.minIndex)
                                    {
                                        newCenter = activeChildren[activeChildren.Count - 1];
                                    }
                                }
                                else
                                {
                                    newCenter = activeChildren[0];
                                }
                            }
                        }
                    }
                    else if (totalMove < -nextPageThreshold)
                    {
                        // A negative move steps to the next item in list order.
                        if (childList != null)
                        {
                            //修复包括以下功能
                            //1.修复列表最后一个不能拖动到最右边
                            if (finalCenterKey < childList.Count - 1)
                            {
                                newCenter = childList[finalCenterKey + 1];
                            }
                            else
                            {
                                UIWrapContent wrap = GetComponent<UIWrapContent>();
                                if (wrap != null)
                                {
                                    if (wrap.m_realIndex < wrap.maxIndex && wrap.m_realIndex > wrap.minIndex)
                                    {
                                        newCenter = childList[0];
                                    }
                                }
                                else
                                {
                                    // This is the last item, which is already the nearest child,
                                    // so the view stays on it.
                                    newCenter = childList[childList.Count - 1];
                                }
                            }
                        }
                        else
                        {
                            if (finalCenterKey < activeChildren.Count - 1)
                            {
                                newCenter = activeChildren[finalCenterKey + 1];
                            }
                            else
                            {
                                UIWrapContent wrap = GetComponent<UIWrapContent>();
                                if (wrap != null)
                                {
                                    if (wrap.m_realIndex < wrap.maxIndex && wrap.m_realIndex > wrap.minIndex)
                                    {
                                        newCenter = activeChildren[0];
                                    }
                                }
                                else
                                {
                                    newCenter = activeChildren[activeChildren.Count - 1];
                                }
                            }
                        }
                    }
                }
            }
        }
        // The target is the real panel centre, not the momentum-adjusted pick point.
        CenterOn(newCenter, panelCenter);
    }
}
