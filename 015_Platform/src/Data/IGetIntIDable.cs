/*
 * Exposes a readable and writable integer ID for objects identified by number.
 */
namespace Platform.Data
{
    public interface IGetIntIDable
    {
        int ID { get; set; }
    }
}
