// Stand-in for Unity's GridLayoutGroup (UnityEngine.UI): lays its active children out in cells from the upper left, row by row, each frame.
namespace UnityEngine.UI
{
    public class GridLayoutGroup : MonoBehaviour
    {
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }

        [SerializeField] RectOffset m_Padding = new RectOffset();
        [SerializeField] Vector2 m_CellSize = new Vector2(100, 100);
        [SerializeField] Vector2 m_Spacing;
        [SerializeField] Constraint m_Constraint;
        [SerializeField] int m_ConstraintCount = 2;

        public RectOffset padding { get { return m_Padding; } set { m_Padding = value; } }
        public Vector2 cellSize { get { return m_CellSize; } set { m_CellSize = value; } }
        public Vector2 spacing { get { return m_Spacing; } set { m_Spacing = value; } }
        public Constraint constraint { get { return m_Constraint; } set { m_Constraint = value; } }
        public int constraintCount { get { return m_ConstraintCount; } set { m_ConstraintCount = value; } }

        /// <summary>
        /// Runs every frame, whereas Unity lays the grid out only when its layout is marked for
        /// rebuild.
        /// </summary>
        void LateUpdate() { Layout(); }

        internal void Layout()
        {
            int n = 0;
            foreach (Transform k in transform) if (k.gameObject.activeSelf) n++;
            Rect r = ((RectTransform)transform).rect;
            int cols;
            if (m_Constraint == Constraint.FixedColumnCount) cols = m_ConstraintCount;
            else if (m_Constraint == Constraint.FixedRowCount) cols = Mathf.CeilToInt(n / (float)Mathf.Max(1, m_ConstraintCount));
            else cols = Mathf.FloorToInt((r.width - m_Padding.left - m_Padding.right + m_Spacing.x + 0.001f) / (m_CellSize.x + m_Spacing.x));
            cols = Mathf.Max(1, cols);
            int i = 0;
            foreach (Transform k in transform)
            {
                RectTransform c = k as RectTransform;
                if (c == null || !k.gameObject.activeSelf) continue;
                c.anchorMin = c.anchorMax = new Vector2(0, 1);
                c.sizeDelta = m_CellSize;
                // Unlike Unity, no childAlignment offset shifts the block of cells when it is
                // smaller than the rect.
                c.anchoredPosition = new Vector2(m_Padding.left + (i % cols) * (m_CellSize.x + m_Spacing.x) + m_CellSize.x * c.pivot.x,
                    -(m_Padding.top + (i / cols) * (m_CellSize.y + m_Spacing.y) + m_CellSize.y * (1 - c.pivot.y)));
                i++;
            }
        }
    }
}
