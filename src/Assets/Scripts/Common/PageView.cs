/*
 * Only exposes a content RectTransform, set in the inspector.
 */
using UnityEngine;

public class PageView : MonoBehaviour
{
    public RectTransform content;
}
