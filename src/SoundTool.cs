/*
 * Chooses which sound to play and at what pitch from the sound tables, using rolls of 1 to 99 from
 * Unity's integer Random.Range. GetChildSoundId picks a child id from a row's SoundGroup by
 * cumulative ShowProbability weights, then GetSoundId keeps that id only if the matching
 * PlayProbability weight meets a second roll. A return of 0 means no sound was chosen.
 */
using GCGame.Table;
using UnityEngine;

public static class SoundTool
{    

    public static string GetFullPath(int soundsId)
    {
        Tab_SoundsPath tabSoundsPath = TableManager.GetSoundsPathByID(soundsId, 0);
       
        if (tabSoundsPath != null)
        {
            return  tabSoundsPath.FullPathName;
        }       

        return null;
    }

    public static int GetSoundId(int soundsId, int[] szGroup, int index)
    {
        // Returns 0 when index is past the weight table; otherwise a weight of 50 keeps the id for
        // rolls 1 to 50.
        if (index >= szGroup.Length) return 0;

        int nRang = UnityEngine.Random.Range(1, 100);

        if (szGroup[index] >= nRang)
            return soundsId;        

        DebugLogger.Log("sound id Path is null");
        return 0;
    }

    static bool IsCanPlaySounds(int soundsId)
    {
        Tab_Sounds tabSounds = TableManager.GetSoundsByID(soundsId, 0);

        if (tabSounds != null)
        {
            // Only rows with one group entry and exactly one probability value can pass.
            if (tabSounds.SoundGroup.Length == 1)
            {
                int[] szPlayProbability = tabSounds.PlayProbability;
                int killerWeight = Random.Range(1, 100);

                if (szPlayProbability.Length == 1 && szPlayProbability[0] >= killerWeight)                   
                    return true;                
            }           
        }      

        return false;
    }

    public static int GetChildSoundId(int soundsId)
    {
        Tab_Sounds tabSounds = TableManager.GetSoundsByID(soundsId, 0);

        if(tabSounds != null)
        {
            int[] szSoundGroup = tabSounds.SoundGroup;

            if(szSoundGroup.Length > 0)
            {
                int nRand = UnityEngine.Random.Range(1, 100);
                int[] szShowProbability = tabSounds.ShowProbability;
                int nCount = szSoundGroup.Length;

                if (szShowProbability.Length != nCount)
                    return 0;

                int nVal = 0;
                // Example: ShowProbability {30, 70} with a roll of 45 passes entry 0 (total 30)
                // and picks entry 1 (total 100). If the weights sum below the roll, the result is
                // 0.
                for (int i = 0; i < nCount; i++)
                {
                    nVal += szShowProbability[i];
                    if (nVal >= nRand)
                        return GetSoundId(szSoundGroup[i], tabSounds.PlayProbability, i);
                }
            }
        }

        return 0;    
    }

    /// <summary>
    /// 获取随机音调
    /// </summary>
    public static float GetRandPitch(int soundsId)
    {
        Tab_Sounds tabSounds = TableManager.GetSoundsByID(soundsId, 0);

        if (tabSounds != null)
        {
            int[] szPitch = tabSounds.Pitch;

            // Pitch values are in hundredths, so 120 becomes 1.2.
            if (szPitch.Length == 1)            
                return szPitch[0] / 100.0f;           
            else if (szPitch.Length > 1)
            {
                int nRand = UnityEngine.Random.Range(1, 100);
                int nCount = tabSounds.PitchProbability.Length;

                int nVal = 0;
                for (int i = 0; i < nCount; i++)
                {
                    nVal += tabSounds.PitchProbability[i];
                    if (nVal >= nRand )
                    {
                        // The chosen bucket spans Pitch[i] up to, but not including, Pitch[i+1]. A
                        // bucket with no following pitch returns nothing, and the method can fall
                        // through to 1.0.
                        if(i+1 < szPitch.Length)
                            return UnityEngine.Random.Range(szPitch[i], szPitch[i + 1]) / 100.0f;
                    }                 
                }
            }
        }

        return 1.0f;    
    }

}
