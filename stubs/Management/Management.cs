// Stand-in for WMI's System.Management (Mono's only throws): the Win32_BIOS class that LockEngine reads,
// with its fields taken from the machine's DMI table in /sys/class/dmi/id. A field the machine does not
// expose is null, as WMI gives for an empty property.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        static readonly Dictionary<string, string> Win32BiosFiles = new Dictionary<string, string>
        {
            { "Manufacturer", "bios_vendor" }, { "SMBIOSBIOSVersion", "bios_version" },
            { "SerialNumber", "product_serial" }, { "ReleaseDate", "bios_date" }, { "Version", "bios_release" }
        };

        readonly string className;

        public ManagementClass(string path) { className = path; }

        public ManagementObjectCollection GetInstances()
        {
            var objects = new List<ManagementObject>();
            // Any class other than Win32_BIOS gives an empty collection here, whereas WMI returns
            // that class's instances.
            if (className == "Win32_BIOS")
            {
                var values = new Dictionary<string, object>();
                foreach (var field in Win32BiosFiles)
                {
                    string file = Path.Combine("/sys/class/dmi/id", field.Value);
                    try { if (File.Exists(file)) values[field.Key] = File.ReadAllText(file).Trim(); }
                    catch (UnauthorizedAccessException) { }
                }
                objects.Add(new ManagementObject(values));
            }
            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> values;

        internal ManagementObject(Dictionary<string, object> values) { this.values = values; }

        public object this[string propertyName]
        {
            // A property the object lacks gives null here; System.Management throws a
            // ManagementException for an unknown property name.
            get { object v; return values.TryGetValue(propertyName, out v) ? v : null; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
    }
}
