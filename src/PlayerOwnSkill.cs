/*
 * Lazily created singleton that builds the player's skill list. Init takes the value GetAtb(3)
 * returns from the client's ClientCI as a learn-skill table ID. It then appends each listed skill
 * that MethodManager resolves.
 */
using System.Collections.Generic;
using UnityEngine;
using GCGame;

class PlayerOwnSkill
{
    static PlayerOwnSkill m_Instance;

    public static PlayerOwnSkill Instance
    {
        get
        {
            if (m_Instance == null)
                m_Instance = new PlayerOwnSkill();
            return m_Instance;
        }
    }

    public void Init()
    {
        ClientCI clientCI = ClientNetMng.GetInstance().clientCI;
        if (clientCI == null)
        {
            return;
        }
        int atb = clientCI.GetAtb(3);
        GCGame.Table.Tab_PlayerLearnSkill playerLearnSkillByID = GCGame.Table.TableManager.GetPlayerLearnSkillByID(atb, 0);
        if (playerLearnSkillByID == null)
        {
            return;
        }
        int[] learnSkill = playerLearnSkillByID.LearnSkill;
        for (int i = 0; i < learnSkill.Length; i++)
        {
            ModelPlayerSkill modelPlayerSkill = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(learnSkill[i]);
            if (modelPlayerSkill == null)
            {
                // Stops at the first unresolved skill and keeps those already added; Init never
                // clears the list, so a second call appends again.
                return;
            }
            PlayerSkills.Add(modelPlayerSkill);
        }
    }

    public List<ModelPlayerSkill> PlayerSkills =  new List<ModelPlayerSkill>();
}
