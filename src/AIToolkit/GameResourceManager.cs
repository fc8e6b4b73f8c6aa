/*
 * Loads prefabs by path through Resources.Load once, caches each result, and returns a freshly
 * instantiated copy on every call.
 */
using System.Collections.Generic;
using UnityEngine;
using EvveMex;

namespace AIToolkit
{
    class GameResourceManager : TSingleton<GameResourceManager>
    {
        private Dictionary<string, GameObject> _resourceDict;

        public GameResourceManager()
        {
            _resourceDict = new Dictionary<string, GameObject>();
        }

        public GameObject LoadResource(string path)
        {
            // A failed load is cached as null too, so a missing path is never retried and keeps
            // returning null.
            if (!_resourceDict.ContainsKey(path))
            {
                _resourceDict[path] = Resources.Load<GameObject>(path);
            }

            if (_resourceDict[path] == null)
            {
                return null;
            }

            return GameObject.Instantiate(_resourceDict[path]);
        }
    }
}
