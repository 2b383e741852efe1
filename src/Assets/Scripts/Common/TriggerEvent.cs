/*
 * Forwards each 2D trigger entry to one assignable callback, with this component as sender.
 */
using UnityEngine;
using UnityEngine.Events;

public class TriggerEvent : MonoBehaviour
{
    public UnityAction<TriggerEvent, Collider2D> onTriggerEnter2D;

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (onTriggerEnter2D != null)
        {
            onTriggerEnter2D(this, collision);
        }
    }
}
