/*
 * Holds one menu entry's identifier, owning SoftID, name, description and Grade as plain values.
 */
namespace Platform.Manage.Authorization
{
    public class Menu
    {
        public int ID { get; set; }
        public int SoftID { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string Grade { get; set; }

    }
}
