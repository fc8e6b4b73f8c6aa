namespace WellaTra
{
    /// <summary>
    /// Holder of the SDK result codes for Lua; WellaTra_ResultCodeWrap registers the values itself.
    /// </summary>
    public class ResultCode
    {
    }
}
