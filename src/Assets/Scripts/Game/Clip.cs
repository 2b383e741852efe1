/*
 * Rotates this object to the given local Z angle over one second, then sets catchEnd and passes
 * its transform to onCatchEnd if a listener is set.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;

public class Clip : MonoBehaviour
{
    public bool catchEnd = false;
    public UnityAction<Transform> onCatchEnd;
    void Start()
    {

    }

    void Update()
    {

    }

    public void Catch(float angle)
    {
        transform.DOLocalRotate(new Vector3(0, 0, angle), 1).OnComplete(() =>
        {
            catchEnd = true;
            if (onCatchEnd != null)
            {
                onCatchEnd(transform);
            }
        });
    }

}
