// Stand-in for Unity's Canvas (UnityEngine): the root of UI; canvases with a higher sorting order are drawn (and tapped) above.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        [SerializeField] int m_SortingOrder;

        public int sortingOrder { get { return m_SortingOrder; } set { m_SortingOrder = value; } }
    }
}
