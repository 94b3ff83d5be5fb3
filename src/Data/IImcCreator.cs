/*
 * Creates IMC server wrappers, either from an existing client object or standalone, and returns
 * them as plain objects.
 */
using Common.Interfaces.ModuleInterface;

namespace Common.Interfaces.Data
{
    public interface IImcCreator
    {
        object CreateImcServerWrapper(object imcClient, IModuleController moduleController);
        object CreateStandaloneImcServerWrapper(IModuleController moduleController);
    }
}
