/*
 * Result type returned by the Connect methods of databases and helpers, with Undefined as the zero
 * default.
 */
namespace Common.Interfaces.Data
{
    public enum ConnectionResult
    {
        Undefined,
        Ok,           
        Canceled,     
        NotRegistered,
        Failed        
    }
}
