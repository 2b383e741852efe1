/*
 * Shrinks the card as it moves away from world x = 0 along the horizontal axis, and scales and
 * lifts its "Name" child so the label is full size only at the centre. Every frame, Update
 * recomputes both scales from the card's current world x, so scrolling alone drives the effect.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardSizeAdapter : MonoBehaviour
{
    private Transform txtName;
    // Use this for initialization
    void Start()
    {
        // "Name" must exist under this card, since Update dereferences txtName every frame.
        this.txtName = this.transform.Find("Name");
        this.txtName.localScale = Vector3.zero;
        this.txtName.localPosition = Vector3.zero;
    }

    // Update is called once per frame
    void Update()
    {
        float x = Mathf.Abs(this.transform.position.x);
        // Example: at x = 10 the card scale is 1 / (1 + 1) = 0.5, and at x = 0 it is 1.
        float scale = 1 / (x / 10f + 1);
        this.transform.localScale = new Vector3(scale, scale, 1);

        float width = this.GetComponent<RectTransform>().rect.width/100;
        float height = this.GetComponent<RectTransform>().rect.height/100;

        if(width <= 0.01f)
        {
            scale = 0;
        }
        else
        {
            if(x > width)
            {
                x = width;
            }
            // Example: with width 2 and x = 0.5, the label scale is 0.75; once x reaches width it
            // is 0.
            scale = (width - x) / width;
        }
        this.txtName.localScale = new Vector3(scale, scale, 1);
        this.txtName.GetComponent<RectTransform>().anchoredPosition = new Vector3(this.txtName.localPosition.x, height / 2 * scale*100 + this.txtName.GetComponent<RectTransform>().rect.height / 2, 0);
    }
}
