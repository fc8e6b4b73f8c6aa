/*
 * Parameterless callback signalling that a module finished initialising.
 */
using UnityEngine;

public delegate void ModuleInitComplete();
