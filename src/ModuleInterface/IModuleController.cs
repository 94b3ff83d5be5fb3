namespace Common.Interfaces.ModuleInterface
{
    /// <summary>
    /// Controller of a module.
    /// </summary>
    public interface IModuleController
    {
    }
}
