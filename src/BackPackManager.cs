/*
 * Empty MonoBehaviour; its constructor, Awake and Start do nothing.
 */
using UnityEngine;

public class BackPackManager : MonoBehaviour
{
    public BackPackManager()
    {
    }

    void Awake()
    {
       
    }

    void Start()
    {
       
    }
}
