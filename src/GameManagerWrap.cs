/*
 * Declares GameManagerWrap with a public parameterless constructor that runs no code of its own.
 */
using System.Reflection.Emit;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManagerWrap
{
    public GameManagerWrap()
    {
    }
}
