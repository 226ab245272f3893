/*
 * Records the started instance statically and makes the sdsd button open the BuyLives panel.
 */
using UnityEngine;

public class play7Panel : play7PanelBase
{
    public static play7Panel panel;
	
	public override void InitUI ()
	{
        panel = this;
    }

    public override void OnsdsdButton()
    {
        UI.Instance.OpenPanel(UIPanelType.BuyLives, null);
    }
}
