namespace WellaTra
{
    /// <summary>
    /// Callback of the older WELLATRA request API: receives the result JSON.
    /// </summary>
    public delegate void CYCallbackDelegate(string jsonParam);
}
