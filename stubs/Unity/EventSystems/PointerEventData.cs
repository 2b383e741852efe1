// Stand-in for Unity's PointerEventData (UnityEngine.EventSystems): where the pointer is, was pressed and moved, and what it pressed and drags.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
        public Vector2 pressPosition;
        public Vector2 delta;
        public GameObject pointerPress;
        public GameObject pointerDrag;
        public bool dragging;
        public bool eligibleForClick;
    }
}
