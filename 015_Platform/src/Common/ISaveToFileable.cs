/*
 * Lets an object save its state to a file and load it back.
 */
namespace Platform.Common
{
    public interface ISaveToFileable
    {
        void SaveToFile();
        void LoadFromFile();
    }
}
