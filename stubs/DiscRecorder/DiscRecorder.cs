// Stand-in for the disc recorder (Windows IMAPI2: MsftDiscMaster2 / MsftDiscRecorder2 /
// MsftDiscFormat2Data), a device these machines lack. It finds no recorder, and writing fails.
using System;
using System.Collections.Generic;

namespace DiscRecorder
{
    public static class DiscMaster
    {
        /// <summary>The ids of the disc recorders on this machine: none here.</summary>
        public static IList<string> Recorders()
        {
            return new List<string>();
        }

        /// <summary>Writes the files to the disc in the recorder; there is no recorder here.</summary>
        public static void Burn(string recorderId, IEnumerable<string> files, string volumeName)
        {
            throw new InvalidOperationException("No disc recorder: " + recorderId);
        }
    }
}
