/*
 * One entry of the text-height list: the text shown, the height in millimetres, and whether the
 * user added it (custom) or it is one of the standard heights.
 */
namespace iutility
{
    public class HeightItem
    {
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool IsCustom { get; set; }
    }
}
