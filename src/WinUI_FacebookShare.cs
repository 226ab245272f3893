using UnityEngine;

public class WinUI_FacebookShare : MonoBehaviour
{
}
