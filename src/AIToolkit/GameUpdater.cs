using UnityEngine;

namespace AIToolkit
{
    /// <summary>
    /// Scene component that advances GameTimer and ticks every AI entity's behaviour tree once a frame:
    /// AI hook, pending request, then the tree itself.
    /// </summary>
    class GameUpdater : MonoBehaviour
    {
        void Update()
        {
            GameTimer.instance.UpdateTime();
            float gameTime = GameTimer.instance.gameTime;
            float deltaTime = GameTimer.instance.deltaTime;
            AIEnityManager.instance.IteratorDo(UpdateAI, gameTime, deltaTime);
            AIEnityManager.instance.IteratorDo(UpdateRequest, gameTime, deltaTime);
            AIEnityManager.instance.IteratorDo(UpdateBehavior, gameTime, deltaTime);
        }

        static int UpdateAI(AIEntity entity, float gameTime, float deltaTime)
        {
            return entity.UpdateAI(gameTime, deltaTime);
        }

        static int UpdateRequest(AIEntity entity, float gameTime, float deltaTime)
        {
            return entity.UpdateReqeust(gameTime, deltaTime);
        }

        // The timer nodes (NOD_TickTime, NOD_WaitTime) count down by updateInterval, the time of this tick.
        static int UpdateBehavior(AIEntity entity, float gameTime, float deltaTime)
        {
            entity.updateInterval = deltaTime;
            return entity.UpdateBehavior(gameTime, deltaTime);
        }
    }
}
