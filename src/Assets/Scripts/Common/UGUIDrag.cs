/*
 * Moves this object's transform in world space under the main camera, driven by uGUI's drag
 * events. A refused begin leaves dragging false, so the rest of that drag is ignored. The start
 * position is saved at each begin for BackPosition.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

// moves this object with the pointer; BackPosition puts it back where the drag began
public class UGUIDrag : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public event UnityAction<UGUIDrag, PointerEventData> OnPrevBeginDragAction;
    public event UnityAction<UGUIDrag, PointerEventData> OnEndDragAction;
    // when set, a drag starts only if it answers true
    public event Func<PointerEventData, bool> DragValidCheckEvent;

    // true: the object's origin follows the pointer, moved by dragOffset (screen pixels); false: it keeps the grab offset
    public bool isDragOriginPoint = false;
    public Vector2 dragOffset = Vector2.zero;

    private bool dragging = false;
    private Vector3 beginPosition;
    private Vector3 grabOffset;

    public void OnBeginDrag(PointerEventData eventData)
    {
        // With several handlers, a multicast delegate returns only the last handler's answer.
        dragging = DragValidCheckEvent == null || DragValidCheckEvent(eventData);
        if (!dragging)
        {
            return;
        }
        if (OnPrevBeginDragAction != null)
        {
            OnPrevBeginDragAction(this, eventData);
        }
        beginPosition = transform.position;
        if (isDragOriginPoint)
        {
            grabOffset = Vector3.zero;
        }
        else
        {
            // Using pressPosition keeps the spot first pressed under the pointer, even if the
            // pointer moved before the drag was detected.
            grabOffset = transform.position - ScreenToWorld(eventData.pressPosition);
        }
        // Moves at once, so with isDragOriginPoint the object jumps to the pointer plus
        // dragOffset.
        Move(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (dragging)
        {
            Move(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (!dragging)
        {
            return;
        }
        dragging = false;
        // The last Move comes before OnEndDragAction, so a listener that calls BackPosition is not
        // overwritten.
        Move(eventData);
        if (OnEndDragAction != null)
        {
            OnEndDragAction(this, eventData);
        }
    }

    public void BackPosition()
    {
        transform.position = beginPosition;
    }

    void Move(PointerEventData eventData)
    {
        Vector2 screenPos = eventData.position;
        if (isDragOriginPoint)
        {
            screenPos += dragOffset;
        }
        Vector3 pos = ScreenToWorld(screenPos) + grabOffset;
        // Keeps the object's own depth instead of the camera's.
        pos.z = transform.position.z;
        transform.position = pos;
    }

    Vector3 ScreenToWorld(Vector2 screenPos)
    {
        return Camera.main.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0));
    }
}
