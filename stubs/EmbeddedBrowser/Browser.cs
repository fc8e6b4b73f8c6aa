// Stand-in for the ZenFulcrum Embedded Browser asset (Browser, JSONNode): no page is fetched or drawn; the browser keeps the URL and size set on it.
using System;
using UnityEngine;

namespace ZenFulcrum.EmbeddedBrowser
{
    public class JSONNode { }

    public class Browser : MonoBehaviour
    {
        public string Url { get; set; }
        public int Width { get; private set; }
        public int Height { get; private set; }

        public event Action<JSONNode> onFetchError;

        public void Update() { }

        public void Resize(int width, int height) { Width = width; Height = height; }
    }
}
