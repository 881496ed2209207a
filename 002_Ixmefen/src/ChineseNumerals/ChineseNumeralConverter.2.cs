namespace ChineseNumerals
{
    // Stands in for the lost partial piece of ChineseNumeralConverter that held the per-class start-up
    // hook Initialize(this) called by the constructor; as the design says, it is empty.
    partial class ChineseNumeralConverter
    {
        static void Initialize(object instance)
        {
        }
    }
}
