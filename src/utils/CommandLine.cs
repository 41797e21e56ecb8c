using System.Collections.Generic;

namespace GalleRix.utils
{
    /// <summary>
    /// The program's arguments, each of the form /name:value. Names ignore case; the indexer gives
    /// null for a name that was not given.
    /// </summary>
    public class CommandLine
    {
        private readonly Dictionary<string, string> arguments = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

        public CommandLine(string[] args)
        {
            foreach (string arg in args)
            {
                string[] parts = arg.TrimStart('/', '-').Split(new[] { ':' }, 2);
                arguments[parts[0]] = parts.Length > 1 ? parts[1] : string.Empty;
            }
        }

        public string this[string name] => arguments.TryGetValue(name, out string value) ? value : null;
    }
}
