// Stand-in for Unity's Renderer (UnityEngine): a drawn component with its sorting order.
namespace UnityEngine
{
    public class Renderer : Component
    {
        [SerializeField] int m_SortingOrder;

        public int sortingOrder { get { return m_SortingOrder; } set { m_SortingOrder = value; } }
    }
}
