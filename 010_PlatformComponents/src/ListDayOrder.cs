/*
 * Sort order for month and day children: ASC ascending, DESC descending.
 */
namespace Platform.Components
{
    public enum ListDayOrder
    {
        ASC = 0,
        DESC = 1
    };
}
