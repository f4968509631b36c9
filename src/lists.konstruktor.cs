/*
 * Adds an empty parameterless constructor to the partial class lists.
 */
namespace silditaja
{
    public partial class lists
    {
        public lists()
        {
        }
    }
}
