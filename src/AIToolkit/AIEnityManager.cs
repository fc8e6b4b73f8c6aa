/*
 * Keeps a singleton list of AI entities and runs a caller-supplied updater delegate over them. An
 * entity is passed to the delegate only if it is non-null, its character has IsDoingAI set, and
 * its updateIntenal is below the current game time.
 */
using System.Collections.Generic;
using EvveMex;
using UnityEngine;

namespace AIToolkit
{
    class AIEnityManager : TSingleton<AIEnityManager>
    {
        public delegate int AIEntityUpdater(AIEntity entity, float gameTime, float deltaTime);

        private List<AIEntity> _entites;

        public AIEnityManager() : base()
        {
            _entites = new List<AIEntity>();
        }

        public void AddEntity(AIEntity e)
        {
            _entites.Add(e);
        }

        public void RemoveEntity(AIEntity e)
        {
            _entites.Remove(e);
        }

        public void IteratorDo(AIEntityUpdater updater, float gameTime, float deltaTime)
        {
            for (int i = 0; i < _entites.Count; i++)
            {
                // Entries are tested in list order and may be null. The updater's int result is
                // discarded.
                if (_entites[i] != null && _entites[i].clientCha.IsDoingAI && gameTime > _entites[i].updateIntenal)
                {
                    updater(_entites[i], gameTime, deltaTime);
                }
            }
        }
    }
}
