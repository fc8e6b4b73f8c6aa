/*
 * Picks a random map point as a mining destination and stores it under RandomMiningPosition. X
 * falls in [0, MapWidth] and Z in [0, MapDepth], with the height taken from the path finder. No
 * passability check is made. Without a scene manager nothing is written, yet it still finishes.
 */
using System;
using EvveMex;
using UnityEngine;

namespace AIToolkit
{
    class NOD_RandomMiningPosition : TBTActionLeaf
    {
        public NOD_RandomMiningPosition() { }

        protected override int onExecute(TBTWorkingData wData)
        {
            AIEntityWorkingData context = wData.As<AIEntityWorkingData>();

            if(Singleton<SceneMng>.GetInstance() != null)
            {
                float rndX = UnityEngine.Random.Range(0.0f, Singleton<SceneMng>.GetInstance().MapWidth);
                float rndZ = UnityEngine.Random.Range(0.0f, Singleton<SceneMng>.GetInstance().MapDepth);
                float rndY = PathFinder.GetHeight(rndX, rndZ);
                context.entity.SetBBValue("RandomMiningPosition", new Vector3(rndX, rndY, rndZ));
            }
            
            return TBTRunningStatus.FINISHED;
        }
    }
}
