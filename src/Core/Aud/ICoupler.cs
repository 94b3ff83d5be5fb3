/*
 * Declares a coupler identified by a string Id and a Name.
 */
namespace Common.Interfaces.Core.Aud
{
    public interface ICoupler
    {
        string Id { get; }

        string Name { get; }
    }
}
