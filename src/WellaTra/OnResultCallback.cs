/*
 * Result callback receiving its parameters as one JSON string.
 */
namespace WellaTra
{
    public delegate void OnResultCallback(string jsonParam);
}
