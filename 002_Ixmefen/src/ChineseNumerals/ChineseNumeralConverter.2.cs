namespace ChineseNumerals
{
    // Stands in for the piece of ChineseNumeralConverter that the obfuscator's output lost: it held the per-class
    // start-up hook Initialize(this) that the constructor calls. Per the design it is empty.
    partial class ChineseNumeralConverter
    {
        static void Initialize(object instance)
        {
        }
    }
}
