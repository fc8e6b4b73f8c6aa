/*
 * Shows lock overlays on a panel of permanent buff entries and routes tip clicks to Lua UI
 * handlers. Start activates each lock whose feature is not open, with the tripod and girl locks
 * sharing one function check. It activates the achievement lock when the player's flag is not
 * positive. Each click handler calls OnUIEvent with a Lua module, a function name and integer
 * arguments.
 */
using UnityEngine;

public class PermenantBuffHandler : MonoBehaviour
{
	public GameObject LockMount;
	public GameObject LockTripod;
	public GameObject LockGirl;
	public GameObject LockAchievement;

	private void Start()
	{
		this.LockMount.SetActive(!PlayerPreferenceData.IsFunctionOpen(8));
		this.LockTripod.SetActive(!PlayerPreferenceData.IsFunctionOpen(6));
		this.LockGirl.SetActive(!PlayerPreferenceData.IsFunctionOpen(6));
		// Without a player character the achievement lock keeps its scene state, while the other
		// three locks are already set.
		ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
		if (playerCha == null)
		{
			return;
		}
		this.LockAchievement.SetActive(playerCha.GetClientCI().GetFlag(573) <= 0);
	}

	public void OnNineTripodTipClicked(GameObject go)
	{
		LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "TipsCollection", null, "ShowPlayerTips", new object[]
		{
			2
		});
	}

	public void OnGirlTipClicked(GameObject go)
	{
		LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "TipsCollection", null, "ShowPlayerTips", new object[]
		{
			3
		});
	}

	public void OnMountTipClicked(GameObject go)
	{
		LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "TipsCollection", null, "ShowPlayerTips", new object[]
		{
			1
		});
	}

	public void OnEquipActiveTraitClick(GameObject go)
	{
		LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "RefineAddManager", null, "ShowUI", new object[]
		{
			1,
			1
		});
	}

	public void OnAchievementTipClicked(GameObject go)
	{
		LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "TipsCollection", null, "ShowPlayerTips", new object[]
		{
			4
		});
	}
}
