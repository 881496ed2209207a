namespace ChineseNumerals
{
    // Stands in for the lost partial piece of ChineseNumeralConverter that held the per-class start-up
    // hook Initialize(this) called by the constructor; it is empty.
    partial class ChineseNumeralConverter
    {
        static void Initialize(object instance)
        {
        }
    }
}
