/// <summary>
/// Grants bought or rewarded items: the count of each item id is kept in DB_PropCount_id.
/// </summary>
public class PayManager
{
	public static PayManager pay = new PayManager();

	public void buyForIDSendRewardNoShow(int id, int count)
	{
		DataManager.Instance.SaveDBKey("DB_PropCount_" + id, DataManager.Instance.GetDBKey("DB_PropCount_" + id, 0) + count);
	}
}
