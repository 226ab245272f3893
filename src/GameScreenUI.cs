using UnityEngine;
using UnityEngine.UI;
using LitJson;

/// <summary>
/// This class has no behaviour of its own.
/// </summary>
public class GameScreenUI : MonoBehaviour
{
	
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       
    }

}
