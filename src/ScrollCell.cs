using UnityEngine;

/// <summary>
/// One cell of a recycling scroll view: the view sets DataIndex, then calls configureCellData to fill the cell.
/// </summary>
public class ScrollCell : MonoBehaviour
{
	public int DataIndex;

	public virtual void configureCellData()
	{
	}
}
