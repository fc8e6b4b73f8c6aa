// Per-character preferences. PlayerPreferenceData keeps a character's game settings under
// "{charID}__{key}" (the keys UtilsForLua's Lua calls use).
using System.Reflection;
using UnityEngine;
using Xunit;

public class PlayerPreferenceDataTests
{
    static ClientCI s_ClientCI;

    static void PlayAs(long charID)
    {
        if (s_ClientCI == null)
        {
            // The game keeps one ClientNetMng: the booted world's if one stands, else one made here.
            ClientNetMng netMng = ClientNetMng.GetInstance();
            if (netMng == null)
            {
                netMng = new GameObject("ClientNetMng").AddComponent<ClientNetMng>();
            }
            s_ClientCI = netMng.clientCI ?? netMng.CreateMainClientCI();
        }
        typeof(ClientCI).GetField("nCharID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(s_ClientCI, charID);
        Assert.Same(s_ClientCI, ClientCI.GetClientCI());
    }

    [Fact]
    public void EachCharacterKeepsItsOwnSettings()
    {
        long before = ClientCI.GetClientCI() != null ? ClientCI.GetClientCI().GetCharID() : 0;
        PlayAs(35001);
        PlayerPreferenceData.HidePlayerTitle = true;
        Assert.Equal("1", PlayerPrefs.GetString("35001__HidePlayerTitle"));

        PlayAs(35002);
        Assert.False(PlayerPreferenceData.HidePlayerTitle);
        PlayerPrefs.SetInt("35002__CloseBGMSound", 1);          // written by Lua for this character
        Assert.True(PlayerPreferenceData.CloseBGMSound);

        PlayAs(35001);
        Assert.True(PlayerPreferenceData.HidePlayerTitle);
        Assert.False(PlayerPreferenceData.CloseBGMSound);
        PlayAs(before);                                          // the world's character again
    }
}
