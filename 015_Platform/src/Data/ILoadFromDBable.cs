/*
 * Lets an object fill itself from the database, reporting success.
 */
namespace Platform.Data
{
    public interface ILoadFromDBable
    {
        bool LoadFromDB();

    }
}
