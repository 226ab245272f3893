using UnityEngine;

// Game component that the panels only bind (field type / GetComponent target); it has no code here.
public class WinUI_FacebookShare : MonoBehaviour
{
}
