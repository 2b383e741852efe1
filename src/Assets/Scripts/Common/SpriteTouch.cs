using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

// a tap (press and release) on this object's collider calls onClick while the component is enabled;
// a tap on UI drawn over it (a page, UIManager's screen mask) does not reach it
public class SpriteTouch : MonoBehaviour
{
    public UnityEvent onClick = new UnityEvent();

    private bool pressed = false;

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            pressed = IsTouched();
        }
        else if (Input.GetMouseButtonUp(0))
        {
            if (pressed && IsTouched())
            {
                onClick.Invoke();
            }
            pressed = false;
        }
    }

    void OnDisable()
    {
        pressed = false;
    }

    bool IsTouched()
    {
        if (EventSystem.current.IsPointerOverGameObject())
        {
            return false;
        }
        Vector2 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        RaycastHit2D hit = Physics2D.Raycast(point, Vector2.zero);
        return hit.collider != null && hit.collider.gameObject == gameObject;
    }
}
