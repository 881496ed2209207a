using System.Collections;
using System.Runtime.CompilerServices;
using Resources2;

namespace Records
{
    internal sealed partial class CodecHelpers
    {
        internal sealed partial class Deserializer
        {
            /// <summary>
            /// NoInlining stops the JIT from inlining this method, so it always runs as its own
            /// call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Document2 BuildRecord(bool e, bool m)
            {
                // The result starts empty. Each section is added only after all of its entries are
                // in place.
                Document2 result = new Document2();

                // First section holds the general and path settings, one entry per call, in call
                // order.
                ConfigStore store = new ConfigStore(StringTable.Get(69380));
                store.AddEntry(StringTable.Get(69416), Setting01.ToString(), "");
                store.AddEntry(StringTable.Get(69478), Setting02.ToString(), "");
                store.AddEntry(StringTable.Get(69534), IsCompressed.ToString(), "");
                store.AddEntry(StringTable.Get(69566), Setting03.ToString(), "");
                store.AddEntry(StringTable.Get(69606), BasePath.ToString(), "");
                store.AddEntry(StringTable.Get(69642), LicenseFile.ToString(), "");
                store.AddEntry(StringTable.Get(69662), KeyPath.ToString(), "");
                store.AddEntry(StringTable.Get(69682), Setting04.ToString(), "");
                store.AddEntry(StringTable.Get(69710), PathList.ToString(), "");
                store.AddEntry(StringTable.Get(69778), Setting05.ToString(), "");
                store.AddEntry(StringTable.Get(69858), Setting06.ToString(), "");
                store.AddEntry(StringTable.Get(69900), Setting07.ToString(), "");
                store.AddEntry(StringTable.Get(69940), Setting08.ToString(), "");
                store.AddEntry(StringTable.Get(69984), Setting09.ToString(), "");
                store.AddEntry(StringTable.Get(70022), Setting10.ToString(), "");
                store.AddEntry(StringTable.Get(70096), Setting11.ToString(), "");
                store.AddEntry(StringTable.Get(70146), Setting12.ToString(), "");
                store.AddEntry(StringTable.Get(70184), Setting13.ToString(), "");
                store.AddEntry(StringTable.Get(70220), Setting14.ToString(), "");
                store.AddEntry(StringTable.Get(70258), Setting15.ToString(), "");
                store.AddEntry(StringTable.Get(70304), Setting16.ToString(), "");
                store.AddEntry(StringTable.Get(70342), Setting17.ToString(), "");
                store.AddEntry(StringTable.Get(70378), Setting18.ToString(), "");
                store.AddEntry(StringTable.Get(70420), Setting19.ToString(), "");
                store.AddEntry(StringTable.Get(70458), Setting20.ToString(), "");
                store.AddEntry(StringTable.Get(70490), Setting21.ToString(), "");
                store.AddEntry(StringTable.Get(70522), Setting22.ToString(), "");
                store.AddEntry(StringTable.Get(70598), Setting23.ToString(), "");
                store.AddEntry(StringTable.Get(70648), Setting24.ToString(), "");
                store.AddEntry(StringTable.Get(70712), Setting25.ToString(), "");
                store.AddEntry(StringTable.Get(70780), Setting26.ToString(), "");
                store.AddEntry(StringTable.Get(70860), Setting27.ToString(), "");
                store.AddEntry(StringTable.Get(70956), Setting28.ToString(), "");
                store.AddEntry(StringTable.Get(71042), Setting29.ToString(), "");
                store.AddEntry(StringTable.Get(71094), Setting30.ToString(), "");
                store.AddEntry(StringTable.Get(71146), Setting31.ToString(), "");
                // These two entries take their values from the string table rather than from a
                // setting, so they never change between calls.
                store.AddEntry(StringTable.Get(71208), StringTable.Get(71270), "");
                store.AddEntry(StringTable.Get(71284), StringTable.Get(71340), "");
                store.AddEntry(StringTable.Get(71352), Setting32.ToString(), "");
                store.AddEntry(StringTable.Get(71444), Setting33.ToString(), "");
                store.AddEntry(StringTable.Get(71514), Setting34.ToString(), "");
                store.AddEntry(StringTable.Get(71568), Setting35.ToString(), "");
                store.AddEntry(StringTable.Get(71594), ConfigPath.ToString(), "");
                store.AddEntry(StringTable.Get(71634), Setting36.ToString(), "");
                store.AddEntry(StringTable.Get(71674), Host.ToString(), "");
                store.AddEntry(StringTable.Get(71742), ShaderPath.ToString(), "");
                store.AddEntry(StringTable.Get(71792), Setting37.ToString(), "");
                store.AddEntry(StringTable.Get(71852), Setting38.ToString(), "");

                if (e)
                {
                    string text = "";
                    // Each key byte is formatted with the same format string and appended in key
                    // order. A zero-length key leaves the entry text empty.
                    for (int num = 0; num < SigningKey.GetKeyMaterial().Length; num++)
                    {
                        text = (string)AppendText(text, ((byte[])GetKeyBytes(SigningKey))[num].ToString(StringTable.Get(71892)));
                    }
                    store.AddEntry(StringTable.Get(71900), text, "");
                }
                else if (m)
                {
                    // DescribeKey's result goes in as is, under a different entry name from the
                    // hex and ToString forms.
                    store.AddEntry(StringTable.Get(71922), (string)DescribeKey(SigningKey), "");
                }
                else
                {
                    store.AddEntry(StringTable.Get(71944), SigningKey.ToString(), "");
                }

                store.AddEntry(StringTable.Get(71966), Setting39.ToString(), "");
                store.AddEntry(StringTable.Get(72008), Setting40.ToString(), "");

                // Features are flattened into one string in whatever order the enumerator gives.
                // An empty feature set leaves text2 empty before the replace.
                string text2 = "";
                IDictionaryEnumerator dictionaryEnumerator = (IDictionaryEnumerator)GetEntries(Features);
                while (MoveNextEntry(dictionaryEnumerator))
                {
                    // Each pair adds five parts: the text so far, the key, a separator, the value
                    // and a terminator. For example, with text2 "" and a pair (k, v), the new
                    // text2 is "" + k + separator + v + terminator.
                    object[] array = new object[5];
                    array[0] = text2;
                    array[1] = GetEntryKey(dictionaryEnumerator);
                    array[2] = StringTable.Get(72036);
                    array[3] = GetEntryValue(dictionaryEnumerator);
                    array[4] = StringTable.Get(72042);
                    text2 = (string)ConcatParts(array);
                }
                // This single replace runs once over the whole joined string, so it also reaches
                // separators and terminators added in the loop.
                text2 = (string)ReplaceText(text2, StringTable.Get(72048), StringTable.Get(72054));
                store.AddEntry(StringTable.Get(72060), text2, "");
                store.AddEntry(StringTable.Get(72118), Setting41.ToString(), "");
                // The first section is attached here, after the key and feature entries, so those
                // entries belong to it.
                AddItem(ItemsOf(result), store);

                // Second section holds options, flags, counts and dates.
                store = new ConfigStore(StringTable.Get(72182));
                store.AddEntry(StringTable.Get(72212), Option01.ToString(), "");
                store.AddEntry(StringTable.Get(72262), Option02.ToString(), "");
                store.AddEntry(StringTable.Get(72312), Option03.ToString(), "");
                store.AddEntry(StringTable.Get(72364), Option04.ToString(), "");
                store.AddEntry(StringTable.Get(72416), Option05.ToString(), "");
                store.AddEntry(StringTable.Get(72478), Option06.ToString(), "");
                store.AddEntry(StringTable.Get(72546), Option07.ToString(), "");
                store.AddEntry(StringTable.Get(72610), Option08.ToString(), "");
                store.AddEntry(StringTable.Get(72676), Option09.ToString(), "");
                store.AddEntry(StringTable.Get(72762), Option10.ToString(), "");
                // This entry is always written as false.ToString(), whatever the settings hold.
                store.AddEntry(StringTable.Get(72820), false.ToString(), "");
                store.AddEntry(StringTable.Get(72864), IsEncoded.ToString(), "");
                store.AddEntry(StringTable.Get(72902), IsDraft.ToString(), "");
                store.AddEntry(StringTable.Get(72940), IsOem.ToString(), "");
                store.AddEntry(StringTable.Get(72982), IsNetworked.ToString(), "");
                store.AddEntry(StringTable.Get(73020), Option10.ToString(), "");
                // The date is split into year, month and day, each formatted with its own format
                // string, then joined into one value.
                int year = RecordDate.Year;
                int month = RecordDate.Month;
                int day = RecordDate.Day;
                store.AddEntry(StringTable.Get(73062), (string)JoinDateParts(year.ToString(StringTable.Get(73122)), month.ToString(StringTable.Get(73130)), day.ToString(StringTable.Get(73138))), "");
                store.AddEntry(StringTable.Get(73146), Option11.ToString(), "");
                store.AddEntry(StringTable.Get(73194), Option12.ToString(), "");
                store.AddEntry(StringTable.Get(73250), Option13.ToString(), "");
                store.AddEntry(StringTable.Get(73324), Option14.ToString(), "");
                store.AddEntry(StringTable.Get(73368), Option15.ToString(), "");
                store.AddEntry(StringTable.Get(73412), Option16.ToString(), "");
                store.AddEntry(StringTable.Get(73454), Option17.ToString(), "");
                store.AddEntry(StringTable.Get(73506), Option18.ToString(), "");
                store.AddEntry(StringTable.Get(73574), MaxUsers.ToString(), "");
                store.AddEntry(StringTable.Get(73622), LicenseCount.ToString(), "");
                store.AddEntry(StringTable.Get(73680), (string)JoinDateParts(RecordDate.Year.ToString(StringTable.Get(73724)), RecordDate.Month.ToString(StringTable.Get(73732)), RecordDate.Day.ToString(StringTable.Get(73740))), "");
                store.AddEntry(StringTable.Get(73748), Option19.ToString(), "");
                store.AddEntry(StringTable.Get(73822), Option20.ToString(), "");
                store.AddEntry(StringTable.Get(73908), IsLocked.ToString(), "");
                store.AddEntry(StringTable.Get(73970), IsArchived.ToString(), "");
                store.AddEntry(StringTable.Get(74042), IsHidden.ToString(), "");
                store.AddEntry(StringTable.Get(74122), IsEditionPro.ToString(), "");
                store.AddEntry(StringTable.Get(74172), IsEncrypted.ToString(), "");
                store.AddEntry(StringTable.Get(74226), Edition.ToString(), "");
                store.AddEntry(StringTable.Get(74276), Priority.ToString(), "");
                store.AddEntry(StringTable.Get(74326), IsGracePeriod.ToString(), "");
                // The creation date uses the same split-and-join form as RecordDate, with its own
                // format strings.
                store.AddEntry(StringTable.Get(74390), (string)JoinDateParts(CreatedOn.Year.ToString(StringTable.Get(74440)), CreatedOn.Month.ToString(StringTable.Get(74448)), CreatedOn.Day.ToString(StringTable.Get(74456))), "");
                ((ItemRegistry)ItemsOf(result)).Add(store);

                // Third section holds the extra values and the customer name.
                store = new ConfigStore(StringTable.Get(74464));
                store.AddEntry(StringTable.Get(74482), Extra01.ToString(), "");
                store.AddEntry(StringTable.Get(74516), Extra02.ToString(), "");
                store.AddEntry(StringTable.Get(74558), Extra03.ToString(), "");
                store.AddEntry(StringTable.Get(74608), Extra04.ToString(), "");
                store.AddEntry(StringTable.Get(74648), Extra05.ToString(), "");
                // This entry always has an empty value.
                store.AddEntry(StringTable.Get(74698), "", "");
                store.AddEntry(StringTable.Get(74770), Extra06.ToString(), "");
                store.AddEntry(StringTable.Get(74822), Extra07.ToString(), "");
                store.AddEntry(StringTable.Get(74870), Extra08.ToString(), "");
                // These two values go through FormatValue instead of ToString.
                store.AddEntry(StringTable.Get(74934), (string)FormatValue(Extra09), "");
                store.AddEntry(StringTable.Get(74994), (string)FormatValue(Extra10), "");
                store.AddEntry(StringTable.Get(75050), CustomerName.ToString(), "");
                // The sections end up in the document in build order: first, second, third.
                result.GetItems().Add(store);
                return result;
            }
        }
    }
}
