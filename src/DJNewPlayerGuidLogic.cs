/*
 * An empty MonoBehaviour: it declares no fields or methods and adds no behaviour.
 */
using UnityEngine;
using LitJson;


public class DJNewPlayerGuidLogic : MonoBehaviour
{
}
