// Stand-in for the field device: its values, loaded with the items' start values and the
// enumeration entries from the device description Device.txt, and the read and write sequences
// that copy values between the device and the frame's items.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace StandIn
{
    public sealed class Device
    {
        private readonly Dictionary<string, string[]> sequences = new Dictionary<string, string[]>();

        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        /// <summary>Reads the device description into the device and the items.</summary>
        internal void Load(ItemManager items)
        {
            using (Stream stream = typeof(Device).Assembly.GetManifestResourceStream("Device.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] words = line.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length < 2 || words[0].StartsWith("#"))
                        continue;
                    if (words[0] == "sequence")
                    {
                        sequences[words[1]] = words.Skip(2).ToArray();
                        continue;
                    }
                    KeyValuePair<double, string>[] entries = words.Length < 3 ? new KeyValuePair<double, string>[0] :
                        words[2].Split(',').Select(entry => entry.Split('='))
                            .Select(pair => new KeyValuePair<double, string>(Parse(pair[0]), pair[1])).ToArray();
                    object value = words[1].Contains(",") ? (object)words[1].Split(',').Select(Parse).ToArray() : Parse(words[1]);
                    Values[words[0]] = value;
                    items.Define(words[0], value, entries);
                }
            }
        }

        private static double Parse(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        /// <summary>The items of a sequence "NAME_Read" or "NAME_Write".</summary>
        private string[] ItemsOf(string sequence)
        {
            int end = sequence.LastIndexOf('_');
            return sequences.TryGetValue(end < 0 ? sequence : sequence.Substring(0, end), out string[] names) ? names : new string[0];
        }

        internal void Read(string sequence, ItemManager items)
        {
            foreach (string name in ItemsOf(sequence))
                items.Put(name, Values[name]);
        }

        internal void Write(string sequence, ItemManager items)
        {
            foreach (string name in ItemsOf(sequence))
                Values[name] = items.Get(name);
        }
    }
}
