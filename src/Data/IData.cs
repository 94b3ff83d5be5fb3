namespace Common.Interfaces.Data
{
    /// <summary>
    /// Data of a session or a test.
    /// </summary>
    public interface IData
    {
    }
}
