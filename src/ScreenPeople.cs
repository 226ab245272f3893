/*
 * At start, moves this object up 0.2 units when the screen's width-to-height ratio is between 0.56
 * and 0.57.
 */
using UnityEngine;

public class ScreenPeople : MonoBehaviour
{
    void Start()
    {
        float fr = (float)Screen.width / Screen.height;
        Debug.Log("-----------iphone fr = " + fr);
        if (fr >= 0.56f && fr <= 0.57f)
        {
            transform.localPosition += new Vector3(0, 0.2f, 0);
        }
    }
    void Update()
    {


    }
}
