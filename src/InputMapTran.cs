/*
 * Pans this object by pointer drags with a coasting glide, keeping its local position inside a
 * box; a press sets the reference point, each drag event stores the latest pointer step as the
 * velocity, and Update decays and applies it every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class InputMapTran : MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IDragHandler
{
    
    public float speed = 0;
    private Vector3 dir;
    private Vector2 lastPos;
    private bool up;
    /// <summary>
    /// imgX and imgY are the upper bounds of local x and y; imgx and imgy are the lower bounds.
    /// </summary>
    public float imgX = 0;
    public float imgx=0;
    public float imgY = 0;
    public float imgy = 0;
	void Start () {
	
	}
	
	
	void Update () {
        // Each frame closes a deltaTime share of the gap to zero, so the motion eases out after
        // the drag stops.
        dir = Vector3.Lerp(dir, Vector3.zero, Time.deltaTime);
        transform.Translate(dir *Time.deltaTime *speed);
        var pos =transform.localPosition;
        if(pos.x>imgX)
        {
            pos.x = imgX;
        }
        // The minimum is checked last, so it wins if imgx exceeds imgX.
        if (pos.x < imgx)
        {
            pos.x = imgx;
        }
        if (pos.y > imgY)
        {
            pos.y = imgY;
        }
        if (pos.y <imgy )
        {
            pos.y =imgy ;
        }
        transform.localPosition = pos;
	}
    public void OnPointerDown(PointerEventData eventData)
    {
        lastPos = eventData.position;
    }
    public void OnPointerUp(PointerEventData eventData)
    { 
    
    }
    public void OnDrag(PointerEventData eventData)
    {
        // The step is in screen pixels.
        dir = eventData.position - lastPos;
        lastPos = eventData.position;
    }
}
