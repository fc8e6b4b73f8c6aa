/*
 * Unity entry component that initializes the toolkit in Awake, starts the game timer and adds a
 * GameUpdater in Start, and uninitializes when destroyed.
 */
using UnityEngine;

namespace AIToolkit
{
    class GameStarter : MonoBehaviour {
	
        public GameStarter()
        {

        }
    
        void Awake () 
        {
            UnityAITookit.Init();
        }
    
        void Start () 
        {
            GameTimer.instance.Init();
            this.gameObject.AddComponent<GameUpdater>();
        }

        void OnDestroy() {
            UnityAITookit.Uninit();
        }
    }
}
