/*
 * Stores named lists of animation folder strings as an asset, grouped by a string key.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class OneAnimationFolder
{
    public string key;
    public List<string> oneAmimationFolder;
}

public class AnimationPathMap : ScriptableObject
{
    public List<OneAnimationFolder> allData;
}
