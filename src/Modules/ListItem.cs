/*
 * Pairs an integer value with a description string, both settable after construction.
 */
namespace MDTC.Modules
{
    public class ListItem
    {
        public int Value { get; set; }
        public string Desc { get; set; }

        public ListItem(int value, string desc)
        {
            Value = value;
            Desc = desc;
        }
    }
}
