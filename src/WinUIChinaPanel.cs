/*
 * Records the started instance in the static panel once the base class has looked up its
 * components.
 */
using UnityEngine;

public class WinUIChinaPanel : WinUIChinaPanelBase
{
	public static WinUIChinaPanel panel;
	
	public override void InitUI ()
	{
		panel = this;
	}
}
