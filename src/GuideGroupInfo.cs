/*
 * An empty type handed to WillBeginGuid; it carries no data.
 */
using UnityEngine;

public class GuideGroupInfo
{
}
