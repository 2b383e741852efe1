// Stand-in for Unity's EventSystem (UnityEngine.EventSystems): sends taps to the topmost UI Graphic under the pointer (a click bubbles to the nearest enabled handler) and drags to the nearest drag handler.
using System;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        const float DragThreshold = 10;
        /// <summary>
        /// Only one press is tracked at a time, while Unity's input modules keep separate pointer
        /// data for each touch.
        /// </summary>
        static PointerEventData data;

        public static EventSystem current { get; } = new EventSystem();

        public bool IsPointerOverGameObject() { return Hit(Input.mousePosition) != null; }

        internal static void Clear() { data = null; }

        internal static GameObject Hit(Vector2 screen)
        {
            Vector3 w = Camera.main.ScreenToWorldPoint(screen);
            GameObject best = null;
            int bestOrder = int.MinValue;
            foreach (Transform r in PlayerLoop.roots.ToArray()) Walk(r, w, 0, null, ref best, ref bestOrder);
            return best;
        }

        static void Walk(Transform t, Vector3 w, int order, Canvas canvas, ref GameObject best, ref int bestOrder)
        {
            if (!t.go.active) return;
            Canvas c = t.go.GetComponent<Canvas>();
            if (c != null && c.enabled && canvas == null) { canvas = c; order = c.sortingOrder; }
            Graphic g = t.go.GetComponent<Graphic>();
            if (canvas != null && g != null && g.enabled && g.raycastTarget && order >= bestOrder && Contains(g.rectTransform, w))
            {
                best = t.go;
                bestOrder = order;
            }
            foreach (Transform k in t.kids) Walk(k, w, order, canvas, ref best, ref bestOrder);
        }

        static bool Contains(RectTransform t, Vector3 w)
        {
            Vector3 s = t.lossyScale;
            return s.x != 0 && s.y != 0 && t.rect.Contains(t.InverseTransformPoint(w));
        }

        static GameObject Handler<T>(GameObject g)
        {
            for (Transform t = g == null ? null : g.transform; t != null; t = t.m_Parent)
            {
                foreach (Component c in t.go.comps)
                {
                    if (c is T && ((Behaviour)c).isActiveAndEnabled) return t.go;
                }
            }
            return null;
        }

        static void Execute<T>(GameObject g, Action<T> call)
        {
            if (g == null) return;
            foreach (Component c in g.comps.ToArray())
            {
                if (!(c is T) || !((Behaviour)c).isActiveAndEnabled) continue;
                try { call((T)(object)c); }
                catch (Exception e) { PlayerLoop.LogException(e); }
            }
        }

        internal static void Pointer(int kind, Vector2 pos)
        {
            GameObject over = Hit(pos);
            if (kind == 1)
            {
                data = new PointerEventData { position = pos, pressPosition = pos, eligibleForClick = true };
                data.pointerPress = Handler<IPointerClickHandler>(over);
                data.pointerDrag = Handler<IDragHandler>(over);
                return;
            }
            if (data == null) return;
            PointerEventData d = data;
            d.delta = pos - d.position;
            d.position = pos;
            if (d.pointerDrag != null && !d.dragging && (pos - d.pressPosition).sqrMagnitude >= DragThreshold * DragThreshold)
            {
                d.dragging = true;
                d.eligibleForClick = false;
                Execute<IBeginDragHandler>(d.pointerDrag, h => h.OnBeginDrag(d));
            }
            if (d.dragging && d.delta != Vector2.zero) Execute<IDragHandler>(d.pointerDrag, h => h.OnDrag(d));
            if (kind != 2) return;
            if (d.eligibleForClick && d.pointerPress != null && d.pointerPress == Handler<IPointerClickHandler>(over))
            {
                Execute<IPointerClickHandler>(d.pointerPress, h => h.OnPointerClick(d));
            }
            if (d.dragging) Execute<IEndDragHandler>(d.pointerDrag, h => h.OnEndDrag(d));
            data = null;
        }
    }
}
